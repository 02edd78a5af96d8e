using UnityEngine;

/// <summary>
/// Scrolls this object in a loop along the y axis.
/// </summary>
public class scroll : MonoBehaviour
{
    /// <summary>
    /// The starting position, z included, so the object keeps its depth.
    /// </summary>
    private Vector3 startpos;
    private float scroolSpeed = -5f;
    // Start is called before the first frame update
    void Start()
    {
        startpos = transform.position;
    }
    // Update is called once per frame
    void Update()
    {
        // Repeat keeps the offset in the range 0 to 20. With a speed of -5, at t = 1 the offset is
        // Repeat(-5, 20) = 15, so the object jumps upward and then slides down.
        float newpos = Mathf.Repeat(Time.time * scroolSpeed, 20);
        transform.position = startpos + Vector3.up * newpos;
    }
}
