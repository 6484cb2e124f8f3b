/*
 * Holds a header string, a short and a full tool name and the UseMA3F flag for one log file kind,
 * and can make a separate instance with the same values.
 */
namespace FLAT
{
    public class LogFileType
    {
        public string Header { get; set; }
        public string ToolName { get; set; }
        public string ToolFullName { get; set; }
        public bool UseMA3F { get; set; }

        /// <summary>
        /// Leaves all three strings null and UseMA3F false until the properties are set.
        /// </summary>
        public LogFileType() { }

        public LogFileType(string header, string toolName, string toolFullName, bool useMA3F)
        {
            this.Header = header;
            this.ToolName = toolName;
            this.ToolFullName = toolFullName;
            this.UseMA3F = useMA3F;
        }

        /// <summary>
        /// Copies each property into a new object, so changing a property on the copy leaves this
        /// instance unchanged.
        /// </summary>
        public LogFileType Copy()
        {
            LogFileType newLogFileType = new LogFileType()
            {
                Header = this.Header,
                ToolName = this.ToolName,
                ToolFullName = this.ToolFullName,
                UseMA3F = this.UseMA3F,
            };

            return newLogFileType;
        }
    }
}
