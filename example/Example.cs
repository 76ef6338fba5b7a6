/*
 * Calls each Debuger level once, switching logging on after the first call and requesting a trace
 * for the error.
 */
#:project ../src/Debuger.csproj

// Plays a game script.
public class Example
{
    public static void Main()
    {
        Debuger.Log("Not shown: EnableLog is off");
        Debuger.EnableLog = true;
        Debuger.Log("Level loaded", new UnityEngine.Object());
        Debuger.LogWarning("Low health");
        Debuger.LogError("Save failed", stackTrace: true);
    }
}
