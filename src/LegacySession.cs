// Stand-in for the Jet session of the MDB mode. This library runs only in its SQLite mode
// (ModeKind.SQLite, see ActiveMode.DesignEnvironment); there is no Jet here, so there is no session to close.
public class LegacySession
{
	public static LegacySession Current { get; } = new LegacySession();

	public void Close()
	{
	}
}
