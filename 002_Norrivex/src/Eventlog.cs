/*
 * Writes a message as an Error entry with event ID 3001 to the Windows event log, registering the
 * name as an Application source first if needed.
 */
using System.Resources;
using System.Security.Permissions;
using System.Runtime.ConstrainedExecution;
using System.Diagnostics;

public static class Eventlog
{

    public static void Write(string application_name, string message)
    {
        if (!EventLog.SourceExists(application_name))
        {
            EventLog.CreateEventSource(application_name, "Application");
        }
        EventLog.WriteEntry(application_name, message, EventLogEntryType.Error, 3001);
    }

}
