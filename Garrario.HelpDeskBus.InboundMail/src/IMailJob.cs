using System.Windows.Forms;

namespace Garrario.HelpDeskBus.InboundMail
{
    /// <summary>
    /// This interface is implimented by all message classes.
    /// </summary>
    public interface IMailJob
    {
        void Initialize();
        void Execute();
        void Cancel();

        event ProgressUpdateEventHandler	ProgressUpdate;
    }
}
