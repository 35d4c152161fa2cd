using UnityEngine;

public class Target : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        Debug.Log("test");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Any trigger contact destroys the target, whatever its tag.
    /// </summary>
    void OnTriggerEnter(Collider other) {
        Debug.Log(other.tag);
        Destroy(gameObject);
    }
}
