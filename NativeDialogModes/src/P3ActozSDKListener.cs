/// <summary>
/// The game's SDK listener under the kit's older name: P3FenvirioSDKiOSListener, registered with
/// the kit's iOS manager as its ActozSDKiOSInterface.
/// </summary>
public class P3ActozSDKListener : P3FenvirioSDKiOSListener, ActozSDKiOSInterface
{
}
