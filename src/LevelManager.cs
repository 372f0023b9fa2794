/*
 * Caps the saved last-played level at 1200 when woken, and returns levels by 1-based number, so
 * GetLevel(1) reads levels[0].
 */
using UnityEngine;
using System.Collections.Generic;


public class LevelManager : Singleton<LevelManager> {

    public List<Level> levels;

    void Awake()
    {
        int lastLevelPlayed = PlayerPrefs.GetInt(Constant.LAST_LEVEL_PLAYED);

        if (lastLevelPlayed > 1200)
        {
            PlayerPrefs.SetInt(Constant.LAST_LEVEL_PLAYED, 1200);
        }

    }

    public Level GetLevel(int level)
    {
        return levels[level - 1];
    }
    

}//clas
