using UnityEngine;

public class FallingObstacle : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Moves down one unit per second, independent of frame rate.
        transform.Translate(Vector3.up * Time.deltaTime * -1.0f);


    }
    private void OnTriggerEnter(Collider other)
    {
        // Only objects tagged "zidan" remove it.
        if (other.CompareTag("zidan"))
        {
            Destroy(this.gameObject);
        }
    }
}
