/*
 * Accumulates elapsed time on each update; the break variant deactivates the object once time
 * reaches the manager's per-play limit.
 */
using UnityEngine;

public class Field : MonoBehaviour
{
    public float ElapsedTime { get; private set; }

    public void Init()
    {
        Reset();
    }

    public void Reset()
    {
        ElapsedTime = 0;
    }

    public void UpdateStatus()
    {
        ElapsedTime += Time.deltaTime;
    }

    public void UpdateStatusForBreak()
    {
        UpdateStatus();
        // The object is active only while elapsed time stays below the limit.
        gameObject.SetActive(ElapsedTime < FieldManager.Instance.TimeofOnePlay);
    }
}
