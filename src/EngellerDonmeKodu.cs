/*
 * Spins this object about its local Y axis at AnaScript.dilimDonmeHizi degrees per second, unless
 * AnaScript.MenuB or AnaScript.GameOverB is set, reversing direction when AnaScript.tersedonus is
 * true.
 */
using UnityEngine;

public class EngellerDonmeKodu : MonoBehaviour
{
    void Update()
    {
        if(!AnaScript.MenuB && !AnaScript.GameOverB)
        {
            if (AnaScript.tersedonus == false)
            {
                transform.Rotate(new Vector3(0, AnaScript.dilimDonmeHizi * Time.deltaTime, 0));
            }
            else
            {
                transform.Rotate(new Vector3(0, -AnaScript.dilimDonmeHizi * Time.deltaTime, 0));
            }
        }
    }
}
