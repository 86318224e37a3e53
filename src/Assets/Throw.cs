/*
 * While E is held, hands the ball to physics and pushes it forward each frame. Otherwise it swings
 * the aim back and forth one degree per frame.
 */
using UnityEngine;

public class Throw : MonoBehaviour
{

    public Transform go;
    public Rigidbody obj;
    public bool on;
    public GameObject rot;

    // Update is called once per frame
    void Update()
    {
        if(Input.GetKey("e"))
        {
            obj.useGravity = true;
            obj.isKinematic = false;
            Destroy(rot);
            // Force is added on every frame the key is held, so a longer press gives a stronger
            // throw.
            obj.AddForce(transform.forward*30);
        }

        else if(!on)
        {
            go.eulerAngles = new Vector3(go.eulerAngles.x + 1, 0, 0);
            // Counting up from 0, x reaches this 48–50 window and the swing turns back.
            if (go.eulerAngles.x <= 50)
            {
                if(go.eulerAngles.x >=48)
                {
                    on = true;
                }
                
            }
           
        }
        else if(on)
        {
             go.eulerAngles = new Vector3(go.eulerAngles.x - 1, 0, 0);
             // Counting down, x wraps from 0 to 359, so this window is met at 312 (about -48
             // degrees).
             if (go.eulerAngles.x <= 312)
            {
                if(go.eulerAngles.x > 91)
                {
                    on = false;
                }
                
            }
            
        }

    }
}
