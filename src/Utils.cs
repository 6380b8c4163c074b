/// <summary>
/// Holds one process-wide flag, debug, false until code sets it.
/// </summary>
public static class Utils
{
	public static bool debug;
}
