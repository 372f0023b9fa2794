/*
 * Plays a one-shot smoke burst. Do sets every colour-animation step to black with a random alpha
 * from 0.2 to 0.5, emits 100 to 199 particles, then destroys the object five seconds later.
 */
using UnityEngine;

public class ParticleExplosionLogic : MonoBehaviour {

    public ParticleAnimator particleAnimator;

    public void Do()
    {
        //modificar los valores del color a~aleatorios
        Color[] colors = particleAnimator.colorAnimation;
        for(int i =0;i < particleAnimator.colorAnimation.Length;i++)
        {
            float alpha = Random.Range(0.2f, 0.5f);
            Color c = Color.black;
            c.a = alpha;
            colors[i] = c;
        }

        particleAnimator.colorAnimation = colors;

        //emitir particulas
        GetComponent<ParticleEmitter>().Emit(Random.Range(100, 200));

        Destroy(gameObject, 5);
    }
}
