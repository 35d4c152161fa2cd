using UnityEngine;

public class ball : MonoBehaviour {

    double spawnTime;
    public int speed = 1;
    public double lifeTime = 5;
    public double dist = 10;
    
    // Start is called before the first frame update
    void Start()
    {
        spawnTime = Time.time;
    }

    // Update is called once per frame
    void Update()
    {
        transform.position += transform.forward * speed * Time.deltaTime;
        // dist counts down the distance left, so the ball dies after travelling its starting dist.
        dist -= (speed * Time.deltaTime);

        if(Time.time > spawnTime + lifeTime || dist < 0) {
            Destroy(gameObject);
        }

    }

    /// <summary>
    /// Any trigger contact removes the ball, including another ball.
    /// </summary>
    void OnTriggerEnter(Collider other) {
        Destroy(gameObject);
    }

}
