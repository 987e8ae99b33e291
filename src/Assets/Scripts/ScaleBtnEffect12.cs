// The same pulse, on the items that the player can pick up.
public class ScaleBtnEffect12 : ScaleBtnEffect
{
}
