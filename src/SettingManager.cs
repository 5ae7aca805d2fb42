/// <summary>
/// Singleton whose flag the example sets from the "break" argument.
/// </summary>
public class SettingManager : HyperCasual.SingletonMonoBehaviour<SettingManager>
{
    public bool EnableBreakField { get; set; }
}
