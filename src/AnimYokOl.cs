using UnityEngine;

public class AnimYokOl : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Removes this effect object 0.15 seconds after it spawns.
        Destroy(gameObject, 0.15f);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
