/// <summary>
/// Holds an activation code together with an error message text for display.
/// </summary>
public class ActivationModel
{

    /// <summary>
    /// default ctor
    /// </summary>
    public ActivationModel()
    {
    }

    public string ActivationCode { get; set; }

    public string ErrorMessage { get; set; }

}
