namespace Arepa.CommonObjects
{
    /// <summary>
    /// Class that defines a scenario of a feature
    /// </summary>
    public class Scenario
    {
    }
}
