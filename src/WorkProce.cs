/*
 * Writes Data as one line to the writer, reads one reply line, and passes the reply to
 * frmMain.SetTextC on the form's thread. Reader, Writer and Data must be set before SendToServer.
 */
using System.Windows.Forms;

using System.IO;
using System.Net.Sockets;


namespace St07Ap
{
	public class WorkProce
	{
		private frmMain _form;
		private System.IO.StreamReader _sr;
		private System.IO.StreamWriter _sw;

		private string _data;

		public System.IO.StreamReader Reader
		{
			set{_sr = value;}
		}

		public System.IO.StreamWriter Writer 
		{
			set{_sw = value;}
		}

		public string Data
		{
			set{_data = value;}
		}

		public WorkProce(frmMain form)
		{
			_form = form;
		}


		public void SendToServer()
		{
			try{
				_sw.WriteLine(_data);
				
				string result = _sr.ReadLine();

				_form.Invoke(new SamDelegateC(_form.SetTextC), result);
			}catch{
				// Any exception in the write or the read sends this fixed message instead of a
				// reply.
				_form.Invoke(new SamDelegateC(_form.SetTextC), "Cannot送信できませんでした");
			}

		}


	}//public class WorkProce

}//end namespace St07Ap
