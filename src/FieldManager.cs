/*
 * Chooses which play field is active and updates it each frame. At startup every stage is
 * initialized and hidden. Each time matching starts, the previous field is hidden and the next
 * stage, chosen by play count, is shown and reset. During the game, result and lose-player
 * updates, the current field gets a status update.
 */
using System;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class FieldManager : HyperCasual.SingletonMonoBehaviour<FieldManager>
{
#pragma warning disable 0649

    [SerializeField] private Field[] stages;
    [SerializeField] private float timeOfOnePlay = 60;

#pragma warning restore 0649

    public Field currentField { get; private set; }
    public float TimeofOnePlay
    {
        get { return timeOfOnePlay; }
    }

    private void Start()
    {
        foreach (Field field in this.stages)
        {
            field.Init();
            field.gameObject.SetActive(false);
        }

        StateManager.Matching.OnStart.Subscribe(_ =>
        {
            if (currentField != null)
            {
                currentField.gameObject.SetActive(false);
            }
            // Cycles through the stages in order, e.g. 3 stages and PlayCount 4 give index 1; an
            // empty stages array would divide by zero here.
            var index = HyperCasual.SingletonMonoBehaviour<ScoreManager>.Instance.PlayCount % this.stages.Length;
            this.currentField = this.stages[index];
            this.currentField.gameObject.SetActive(true);
            this.currentField.Reset();
        });

        StateManager.Game.OnUpdate.Subscribe(_ => { this.UpdateStatus(); });
        StateManager.Result.OnUpdate.Subscribe(_ => { this.UpdateStatus(); });
        StateManager.LosePlayer.OnUpdate.Subscribe(_ => { this.UpdateStatus(); });
    }

    /// <summary>
    /// Needs currentField already set by a matching start, and the setting picks the break variant
    /// or the normal update.
    /// </summary>
    private void UpdateStatus()
    {
        if (HyperCasual.SingletonMonoBehaviour<SettingManager>.Instance.EnableBreakField)
        {
            this.currentField.UpdateStatusForBreak();
        }
        else
        {
            this.currentField.UpdateStatus();
        }
    }
}
