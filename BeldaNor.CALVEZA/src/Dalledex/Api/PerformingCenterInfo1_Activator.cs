namespace Dalledex.Api;

/// <summary>
/// Activator for PerformingCenterInfo1
/// </summary>
[RemObjects.SDK.Activator]
public class PerformingCenterInfo1_Activator : RemObjects.SDK.TypeActivator
{
    /// <summary>
    /// Constructs the default Activator for PerformingCenterInfo1
    /// </summary>
    public PerformingCenterInfo1_Activator() : base()
    {
    }

    /// <summary>
    /// Creates an instance (object) of type PerformingCenterInfo1
    /// </summary>
    public override object CreateInstance()
    {
        // Each call builds a new object, so no two callers share one; the record needs a
        // parameterless constructor.
        return new global::Dalledex.Api.PerformingCenterInfo1();
    }
}
