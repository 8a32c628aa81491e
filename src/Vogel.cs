/*
 * Moves the object left 0.2 units every frame, wrapping it from below x -20 back to 80, and steps
 * its material through a ping-pong cycle every 0.1 seconds. renstate holds the step and
 * animatietimer the countdown.
 */
using System;
using UnityEngine;

[Serializable]
public class Vogel : MonoBehaviour
{
    public float animatietimer=0;
    /// <summary>
    /// Step from 0 to 7 whose material is shown on the next tick.
    /// </summary>
    public int renstate = 0;
    public Material v1;
    public Material v2;
    public Material v3;
    public Material v4;
    public Material v5;
    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        var position = transform.position;
        position.x -= 0.2f;
        transform.position = position;
        // So the horizontal loop covers 100 units, from x 80 down to -20.
        if(transform.position.x < -20)
        {
            position = transform.position;
            position.x = 80;
            transform.position = position;
        } 
        animatietimer = animatietimer - Time.deltaTime;
        if(animatietimer < 0)
        {
            if (renstate == 7)
            {
                renderer.material = v2;
                renstate = 0;
                // Ends the tick here, or the state-0 check below would show v1 at once.
                animatietimer = 0.1f;
                return;
            }
            // Checks run from 7 down to 0, so a newly set state isn't matched again this tick; the
            // cycle shows v1, v2, v3, v4, v5, v4, v3, v2.
            if (renstate == 6)
            {
                renderer.material = v3;
                renstate = 7;
            }
            if (renstate == 5)
            {
                renderer.material = v4;
                renstate = 6;
            }
            if (renstate == 4)
            {
                renderer.material = v5;
                renstate = 5;
            }
            if (renstate == 3)
            {
                renderer.material = v4;
                renstate = 4;
            }
            if (renstate == 2)
            {
                renderer.material = v3;
                renstate = 3;
            }
            if (renstate == 1)
            {
                renderer.material = v2;
                renstate = 2;
            }
            if (renstate == 0)
            {
                renderer.material = v1;
                renstate = 1;
            }
            // Reset rather than carried over, so a long frame still advances only one step.
            animatietimer = 0.1f;
        }
    }
}
