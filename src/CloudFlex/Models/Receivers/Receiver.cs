// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
namespace DTM.CloudFlex.Models.Receivers
{
    /// <summary>Base of every receiver model.</summary>
    public abstract class Receiver
    {
    }
}
