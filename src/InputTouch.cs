using UnityEngine;

public class InputTouch : MonoBehaviour {

	public delegate void TouchScreen(Vector2 position);
	public static event TouchScreen OnTouchScreen;

    public bool BLOCK_INPUT = false;

	
	// Update is called once per frame
	void Update ()
    {
        // While blocked, no touch or click is reported, and clicks made during the block are lost.
        if (BLOCK_INPUT)
        {
            return;
        }

		//si es un dispositivo mobil
		if(Application.isMobilePlatform)
        {
            //si hay algun toque de algun dedo
            if (Input.touchCount > 0)
            {
                // Only the first finger counts, and only in the frame it begins, so a held or
                // moved touch never fires again.
                Touch touch = Input.GetTouch(0);
                //sea el primer toque y a su vez el primer dedo
                if ( touch.phase == TouchPhase.Began)
                {
                    Vector2 posicion = touch.position;
                    // With no subscriber the event is null, so raising it unchecked would throw.
                    if (OnTouchScreen != null)
                        OnTouchScreen(posicion);
                }
            }
        }
        else
        {
            //revisar si se presiono el mouse
            if (Input.GetMouseButtonDown(0))
            {
                // The mouse z component is dropped to match the 2D touch position.
                Vector2 posicion = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
                if (OnTouchScreen != null)
                    OnTouchScreen(posicion);
            }
        }
	}//update
}
