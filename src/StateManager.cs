/*
 * One current state is shared statically: entering a state makes it current and fires its OnStart,
 * and each Update ticks the current state's OnUpdate.
 */
using System.Reactive;
using System.Reactive.Subjects;

public class StateManager : UnityEngine.MonoBehaviour
{
    public static readonly State Matching = new(), Game = new(), Result = new(), LosePlayer = new();
    private static State current;

    private void Update()
    {
        // Before any state is entered, nothing is ticked.
        current?.OnUpdate.OnNext(Unit.Default);
    }

    public class State
    {
        public readonly Subject<Unit> OnStart = new(), OnUpdate = new();

        public void Enter()
        {
            current = this;
            OnStart.OnNext(Unit.Default);
        }
    }
}
