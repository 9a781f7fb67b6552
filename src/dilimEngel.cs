/*
 * Does the same as dilimEnge2 but with a CapsuleCollider. When the grandparent is tagged "yokol",
 * it plays the YokOl animation, then stops the Animator and destroys the grandparent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class dilimEngel : MonoBehaviour
{
    bool iptalB;
    Animator an;
    CapsuleCollider cc;
    void Start()
    {
        cc = GetComponent<CapsuleCollider>();
        an = GetComponent<Animator>();
    }

    IEnumerator iptal()
    {
        yield return new WaitForSeconds(0.4f);
        an.enabled = false;
        yield return new WaitForSeconds(0.01f);
        Destroy(gameObject.transform.parent.gameObject.transform.parent.gameObject);   
    }
    
    void Update()
    {
        // The tag is checked every frame, so the collider and animator bool are set again on each
        // frame until destruction. Only the coroutine start is guarded.
        if(gameObject.transform.parent.gameObject.transform.parent.gameObject.tag=="yokol")
        {
            cc.enabled = false;
            an.SetBool("YokOl", true);
            if (iptalB == false)
            {
                iptalB = true;
                StartCoroutine(iptal());        
            }
        }
    }
}
