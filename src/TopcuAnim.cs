/*
 * Moves the object's local height and tilt through a small state machine that reads the public
 * field an and steps once per frame in Update. Setting an to 1 runs a fast move to asama1animson,
 * then state 0 returns to asama1animilk, then state 2 holds there.
 */
using UnityEngine;

public class TopcuAnim : MonoBehaviour
{
    public int an;
    public float speed = 1f;
    public float asama1animilk;
    public float asama1animson;
    public float asama2animilk;
    public float asama2animson;
    public float asama3animilk;
    public float asama3animson;
    public float asama4animilk;
    public float asama4animson;

    void Start()
    {

    }

    void Update()
    {
        // This step does not depend on frame rate: with speed 1 at 0.02 s per frame, it gives 0.02
        // units of movement and 2 degrees of rotation.
        var step = speed * Time.deltaTime;

        if (an == 1)
        {
            // The exact float comparison works because MoveTowards lands exactly on the target
            // once it is within one step.
            if (transform.localPosition.y != asama1animson)
            {
                transform.localPosition = Vector3.MoveTowards(transform.localPosition, new Vector3(transform.localPosition.x, asama1animson, transform.localPosition.z), step * 5f);
                transform.rotation = Quaternion.RotateTowards(transform.rotation, Quaternion.Euler(80, 0, 180), step * 100);
            }
            else
            {
                an = 0;
            }
        }
        else if (an == 0)
        {
            if (transform.localPosition.y != asama1animilk)
            {
                transform.localPosition = Vector3.MoveTowards(transform.localPosition, new Vector3(transform.localPosition.x, asama1animilk, transform.localPosition.z), step);
                transform.rotation = Quaternion.RotateTowards(transform.rotation, Quaternion.Euler(90, 0, 180), step * 100);
            }
            else
            {
                an = 2;
            }
        }
        else
        {
            // Any other value, such as 2, keeps pulling the object toward the rest pose.
            transform.localPosition = Vector3.MoveTowards(transform.localPosition, new Vector3(transform.localPosition.x, asama1animilk, transform.localPosition.z), step);
            transform.rotation = Quaternion.RotateTowards(transform.rotation, Quaternion.Euler(90, 0, 180), step * 100);
        }
    }
}
