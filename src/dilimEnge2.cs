/*
 * Watches this object's grandparent. Once the grandparent's tag is "yokol", it disables the
 * MeshCollider, sets the Animator's YokOl bool and starts a coroutine. After 0.4 s the coroutine
 * stops the Animator, then destroys the grandparent, which also removes this object.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class dilimEnge2 : MonoBehaviour
{
    bool iptalB;
    Animator an;
    MeshCollider cc;
    void Start()
    {
        cc = GetComponent<MeshCollider>();
        an = GetComponent<Animator>();
    }

    IEnumerator iptal()
    {
        yield return new WaitForSeconds(0.4f);
        an.enabled = false;
        yield return new WaitForSeconds(0.01f);
        Destroy(gameObject.transform.parent.gameObject.transform.parent.gameObject);
    }

    // Update is called once per frame
    void Update()
    {
        if (gameObject.transform.parent.gameObject.transform.parent.gameObject.tag == "yokol")
        {
            cc.enabled = false;
            an.SetBool("YokOl", true);
            // iptalB keeps later frames from starting a second coroutine while the tag stays
            // "yokol".
            if (iptalB == false)
            {
                iptalB = true;
                StartCoroutine(iptal());
            }
        }
    }
}
