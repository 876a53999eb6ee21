/*
 * Carries a parameter name, its value and an error message as one plain record.
 */
namespace C1.Win.C1Ssrs
{
    public class ParameterValueError
    {
        public string ParameterName { get; set; }
        public string Value { get; set; }
        public string ErrorMessage { get; set; }
        public ParameterValueError()
        {
        }
    }
}
