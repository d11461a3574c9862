/// <summary>
/// The game's SDK listener, P3FenvirioSDKiOSListener, as the ActozSDKiOSInterface that the kit's
/// iOS event listener is given.
/// </summary>
public class P3ActozSDKListener : P3FenvirioSDKiOSListener, ActozSDKiOSInterface
{
}
