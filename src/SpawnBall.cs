/*
 * Spawns one copy of goBall at this object's position and rotation each time game time passes the
 * next multiple of fSpeed seconds, at most one per frame.
 */
using UnityEngine;

public class SpawnBall : MonoBehaviour
{
    public GameObject goBall;
    public float fSpeed = .2f;
    int iCount = 1;

    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        if(Time.time > (iCount * fSpeed)) {
            Instantiate(goBall, transform.position, transform.rotation);
            iCount++;
        }
    }
}
