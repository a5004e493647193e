namespace DalsaBex.WPFControls.CommandBox
{
    /// <summary>
    /// Flags, so callers can combine single buttons (Yes | Cancel). OK and Ok, YESC and Yes, NOP
    /// and No are the same buttons under the two spellings the callers use.
    /// </summary>
    [System.Flags]
    public enum CommandBoxButtton
    {
        None = 0,
        OK = 0x01,
        Ok = OK,
        Cancel = 0x02,
        Abort = 0x04,
        Yes = 0x08,
        YESC = Yes,
        No = 0x10,
        NOP = No,
        Close = 0x20,
        Save = 0x40,
        YesNo = Yes | No
    }

    public enum CommandBoxIcon
    {
        None = 0,
        NONE = None,
        Information,
        Question,
        Warning,
        Error,
        ERROR = Error,
        Stop = Error
    }

    /// <summary>
    /// The texts, buttons and icon of one message box.
    /// </summary>
    public class CommandBoxArgs
    {
        public string Content { get; set; }
        public string MainInstruction { get; set; }
        public string Title { get; set; }
        public string Details { get; set; }
        public CommandBoxButtton Buttons { get; set; }
        public CommandBoxIcon Icon { get; set; }
    }
}
