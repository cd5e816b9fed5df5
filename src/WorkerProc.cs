/*
 * Runs one TCP session per instance. Run reads UTF-8 lines from Client, answers each according to
 * its first character, and logs each line through frmMain.SetText by Invoke. The settings, status
 * and hit strings, the BigStr text and MasterFlag can be set from outside through the properties,
 * and the loop reads, replaces or clears them. When the client disconnects, sends "quit" or causes
 * an error, Run closes the streams and the client, and then calls frmMain.RemoveSession with this
 * instance.
 */
using System;
using System.IO;

using System.Net;
using System.Net.Sockets;
using System.Text;

namespace St07Ap
{
	public class WorkerProc
	{
		

		

		private frmMain _form;
		private TcpClient _client;

		private System.Guid id;

		private string _hitstr = "0000000000000000000000000000000000000000000000000000000000000000";
		public string HitStr
		{
			get{return this._hitstr;}
			set{this._hitstr = value;}
		}


		private string _statstr = "00000000000000000000";

		public string StatStr
		{
			get{return this._statstr;}
			set{this._statstr = value;}
		}

		private string _setstr = "005003100000000000000000000000";
		public string SetStr
		{
			get{return this._setstr;}
			set{this._setstr = value;}
		}

		private string _bigstr = "FFFF0000FFFFA500FFFFFF00FFFFFFFFFF000000FF000000FF000000FF000000FF0000FFFFFFFFFFFF696969FFACA899020000000000000000000000000000000000000000000000000000";

		public string BigStr
		{
			get{return this._bigstr;}
			set{this._bigstr = value;}
		}


		private bool _masterflag;
		public bool MasterFlag
		{
			get{return this._masterflag;}
			set{this._masterflag = value;}
		}

		

		public WorkerProc(frmMain form)
		{
			_form = form;
		}//end public WorkerProc(frmMain form)



		public TcpClient Client
		{
			get{return this._client;}
			set{this._client = value;}
		}

		public System.Guid ID
		{
			get{return this.id;}
			set{this.id = value;}
		}

		public void Run()
		{
			// Client must be assigned before Run is called.
			NetworkStream ns = _client.GetStream();
			IPEndPoint ip = (IPEndPoint)_client.Client.RemoteEndPoint;
			_form.Invoke(new SamDelegate(_form.SetText), "Connected from "+ip.Address.ToString()+"------------------------------");


			StreamReader sr = new StreamReader(ns, Encoding.UTF8);
			StreamWriter sw = new StreamWriter(ns, Encoding.UTF8);

			//バッファリングを解除
			sw.AutoFlush = true;

			string msg = string.Empty;

			do{
				try{
					msg = sr.ReadLine();
					// A null line means the peer closed the connection. The break leaves the loop
					// before the "quit" test.
					if (msg == null) break;

					// An "@" poll gets this reply: "@", then C or S, then the settings, "T", the
					// status, and then the pending hit string, or "z" when none is pending. A
					// pending hit string is cleared once it has been sent.
					if(msg.Substring(0,1)=="@"){


						if(_masterflag){
							
							if(_hitstr==""){
								sw.WriteLine(msg.Substring(0,1)+"C"+_setstr+"T"+_statstr+"z");
							}else{
								sw.WriteLine(msg.Substring(0,1)+"C"+_setstr+"T"+_statstr+_hitstr);
								_hitstr = "";
							}
							// MasterFlag yields a "C" reply for one poll only and then resets.
							_masterflag=false;
						}
						else{
							if(_hitstr==""){
								sw.WriteLine(msg.Substring(0,1)+"S"+_setstr+"T"+_statstr + "z");
							}else{
								sw.WriteLine(msg.Substring(0,1)+"S"+_setstr+"T"+_statstr + _hitstr);
								_hitstr = "";
							}
						}
					}

					else if(msg.Substring(0,1)=="S"){
						// An "S" line replaces the status with the rest of the line and echoes it
						// back.
						_statstr = msg.Substring(1);
						sw.WriteLine(msg);
					}else if(msg.Substring(0,1)=="W"){
						_setstr = msg.Substring(1);
						sw.WriteLine(msg);
					}else if(msg.Substring(0,1)=="R"){
						// The status is appended to the echoed line, so the logged message also
						// contains it.
						msg=msg+_statstr;
						sw.WriteLine(msg);
					}else if(msg.Substring(0,1)=="#"){
						// Only "#R" gets a reply ("#D" followed by BigStr). Other "#" lines get no
						// answer.
						if(msg.Substring(1,1)=="R"){
							sw.WriteLine("#D"+_bigstr);
						}
					}else{
						sw.WriteLine("Server>>>"+msg);
					}

					_form.Invoke(new SamDelegate(_form.SetText), msg);

					//応答メッセージが「quit」なら終了
				}catch{
					// Any exception ends the session, including an empty line, which makes
					// Substring throw.
					break;
				}
			}while(!msg.Equals("quit"));

			sw.Close();
			sr.Close();
			_client.Close();
			// The session is removed from the form before the disconnect is logged.
			_form.Invoke(new SamDelegate(_form.RemoveSession), this);
			_form.Invoke(new SamDelegate(_form.SetText), "Disconnected "+ip.Address.ToString()+"------------------------------");
		}//end public void Run()

	}//end public class WorkerProc

}//end namespace St07Ap
