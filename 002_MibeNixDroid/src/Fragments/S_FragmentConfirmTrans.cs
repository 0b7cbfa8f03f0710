namespace MibeNix.Droid.Fragments
{
    /// <summary>
    /// The confirmation of a QR payment (FrgCmfrTrn): the screen FragmentConfirmTrans, under the
    /// name the callers open.
    /// </summary>
    public class S_FragmentConfirmTrans : FragmentConfirmTrans
    {
    }
}
