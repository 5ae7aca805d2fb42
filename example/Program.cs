/*
 * Runs plays without a game window: args[0] sets the field count, args[1] the play count, and a
 * "break" argument enables break fields. Each play enters Matching, then Game, runs 70 updates,
 * prints each field's elapsed time (or "-" if deactivated), then enters Result.
 */
using System;
using System.Linq;
using System.Reflection;

var fields = Enumerable.Range(0, int.Parse(args[0])).Select(_ => new Field()).ToArray();
var flags = BindingFlags.NonPublic | BindingFlags.Instance;
var fieldManager = new FieldManager();
// Puts the fields into the manager's non-public stages field through reflection.
typeof(FieldManager).GetField("stages", flags).SetValue(fieldManager, fields);
var scripts = new UnityEngine.MonoBehaviour[] { fieldManager, new SettingManager { EnableBreakField = args.Contains("break") }, new ScoreManager(), new StateManager() };

void Send(string message)
{
    foreach (var script in scripts)
    {
        // A script without a non-public instance method of that name is skipped.
        script.GetType().GetMethod(message, flags)?.Invoke(script, null);
    }
}

Send("Awake");
Send("Start");
for (var play = 0; play < int.Parse(args[1]); play++)
{
    StateManager.Matching.Enter();
    StateManager.Game.Enter();
    for (var frame = 0; frame < 70; frame++)
    {
        Send("Update");
    }
    Console.WriteLine(string.Join(" ", fields.Select(field => field.gameObject.activeSelf ? field.ElapsedTime.ToString() : "-")));
    StateManager.Result.Enter();
}
