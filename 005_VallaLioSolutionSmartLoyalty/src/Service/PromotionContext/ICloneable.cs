namespace VallaLio.Solution.SmartLoyalty.Service.PromotionContext
{
    // Summary:
    //     Provides a strongly typed version of System.ICloneable.
    //
    // Type parameters:
    //   TT:
    //     The type of object to clone.
    public interface ICloneable<out TT>
    {
        // Summary:
        //     Creates a new object that is a copy of the current instance.
        //
        // Returns:
        //     A new object that is a copy of this instance.
        TT Clone();
    }
}
