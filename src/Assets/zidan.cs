using UnityEngine;

public class zidan : MonoBehaviour
{
    public float timer;
	// Start is called before the first frame update
	void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        timer -= Time.deltaTime;
        // Moves up at 10 units per second. With timer 2 it travels 20 units before removal.
        transform.Translate(Vector3.up * Time.deltaTime * 10);
        if(timer <= 0)
        {
            Destroy(this.gameObject);
        }
    }
	private void OnTriggerEnter(Collider other)
	{
        // It is also removed on touching a "me"-tagged object.
        if (other.CompareTag("me"))
        {
            Destroy(this.gameObject);
        }
	}
}
