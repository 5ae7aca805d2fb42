/*
 * Counts plays: each entry into Result, after Start subscribes, increments PlayCount.
 */
using System;

public class ScoreManager : HyperCasual.SingletonMonoBehaviour<ScoreManager>
{
    public int PlayCount { get; private set; }

    private void Start()
    {
        StateManager.Result.OnStart.Subscribe(_ => PlayCount++);
    }
}
