namespace Dalledex.Api;

/// <summary>
/// Activator for ResultDetailInfo1
/// </summary>
[RemObjects.SDK.Activator]
public class ResultDetailInfo1_Activator : RemObjects.SDK.TypeActivator
{
    /// <summary>
    /// Constructs the default Activator for ResultDetailInfo1
    /// </summary>
    public ResultDetailInfo1_Activator() : base()
    {
    }

    /// <summary>
    /// Creates an instance (object) of type ResultDetailInfo1
    /// </summary>
    public override object CreateInstance()
    {
        // A new empty record per call; giving its constructor required arguments would break this
        // line.
        return new global::Dalledex.Api.ResultDetailInfo1();
    }
}
