/*
 * Holds a single ValidationResultType value as the outcome of a validation.
 */
namespace VallaLio.Solution.SmartLoyalty.Service.DeliveryContext
{
    public class ValidationResult
    {
        public ValidationResultType Result { get; set; }
    }
}
