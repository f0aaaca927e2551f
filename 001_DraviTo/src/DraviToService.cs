using System.ServiceProcess;

namespace DraviTo
{
	/// <summary>
	/// The Windows service "DraviTo": creates the Controller on start and stops it on stop.
	/// </summary>
	public class DraviToService : ServiceBase
	{
		private Controller _controller;

		public DraviToService()
		{
			ServiceName = "DraviTo";
		}

		protected override void OnStart(string[] args)
		{
			_controller = new Controller();
			_controller.Start();
		}

		protected override void OnStop()
		{
			if(_controller != null)
				_controller.Stop();
			_controller = null;
		}
	}
}
