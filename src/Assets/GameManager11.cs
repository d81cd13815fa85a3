using UnityEngine;

public class GameManager11 : MonoBehaviour
{
    public GameObject LeftSpawnPrefab;
    public GameObject RightSpawnPrefab;
    float timer;
    public float _timer;

    // Start is called before the first frame update
    void Start()
    {
        timer = _timer;
    }

    // Update is called once per frame
    void Update()
    {
        timer -= Time.deltaTime;
        if(timer <= 0)
        {
            // Each interval spawns a pair at x = -1 and x = 1, height 7.
            Instantiate(LeftSpawnPrefab, new Vector3(-1, 7, 0), Quaternion.identity);
            Instantiate(RightSpawnPrefab, new Vector3(1, 7, 0), Quaternion.identity);
            // Resets to the full interval, so any overshoot below zero is dropped. If _timer is
            // zero or less, a pair spawns every frame.
            timer = _timer;
        }
    }
}
