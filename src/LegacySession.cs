// Stand-in for the MDB/Jet session of the Standard mode. This library runs only in its SQLite mode
// (ModeKind.Design, see ActiveMode.DesignEnvironment); there is no Jet here, so there is no session to close.
public class LegacySession
{
	public static LegacySession Current { get; } = new LegacySession();

	public void Close()
	{
	}
}
