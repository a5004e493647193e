// Stand-in for the enums of the DSO Framer ActiveX control (XRSFramer) that the project sets.
namespace XRSFramer
{
    public enum dsoActivationPolicy
    {
        dsoDefaultBehavior = 0,
        dsoActivateOnButtonClick = 1
    }

    public enum dsoFrameHookPolicy
    {
        dsoFrameHookAlways = 0,
        dsoFrameHookOnActivate = 1
    }

    public enum dsoFileCommandType
    {
        dsoNewCmd = 0,
        dsoOpenCmd = 1,
        dsoCloseCmd = 2
    }
}
