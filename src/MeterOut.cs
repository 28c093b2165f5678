namespace RenneNo
{
    /// <summary>
    /// An output level meter. It takes and shows Value as the input meter does.
    /// </summary>
    public class MeterOut : MeterInput
    {
    }
}
