// Stand-in for the dtSearch engine's COM server (dtengine), as 006's search window starts it
// before a search: it holds the folders it is given and has nothing else to set up, since the
// replacement engine (Engine.cs) needs no installed runtime.
namespace dtengine
{
	public interface Server
	{
		string HomeDir { get; set; }
		string PrivateDir { get; set; }
		void Initialize();
	}

	public class ServerClass : Server
	{
		public string HomeDir { get; set; }

		public string PrivateDir { get; set; }

		public void Initialize()
		{
		}
	}
}
