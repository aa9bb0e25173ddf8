/*
 * A TCP client that tries a list of host endpoints in turn and exchanges framed messages: a 6-byte
 * header (uint32 size, ushort op) followed by the body. Socket callbacks run on other threads and
 * only set connecting_flag or queue parsed messages, and Run, which uses Time.deltaTime and must
 * be called every frame, finishes connects, hands out queued messages and expires handlers.
 * Outgoing data is written one BeginWrite at a time, with later chunks queued. Shared lists and
 * the handler table are guarded by locking on the instance.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using UnityEngine;

namespace game.net
{
	public class tcp_client
	{
		public struct tcp_host
		{
			public string hostname;
			public ushort port;

			public tcp_host( string _hostname, ushort _port )
			{
				hostname	= _hostname;
				port	= _port;
			}
		}

		/// <summary>
		/// BinaryWriter is little-endian, so size 10 and op 3 become the six bytes 0A 00 00 00 03
		/// 00.
		/// </summary>
		public struct PktHdr
		{
			public uint size;
			public ushort op;

			public byte[] ToBytes()
			{
				MemoryStream	stream	= new MemoryStream();
				BinaryWriter	bw	= new BinaryWriter( stream );

				bw.Write(size);
				bw.Write(op);

				byte[] buf	= stream.ToArray();
				bw.Close();
				stream.Close();

				return buf;
			}

			/// <summary>
			/// Reads only the first 6 bytes of the array; Parse calls it once at least 6 valid
			/// bytes are held.
			/// </summary>
			public void ToStruct(byte[] bytes)
			{
				MemoryStream	stream	= new MemoryStream( bytes );
				BinaryReader	br	= new BinaryReader( stream );

				size	= br.ReadUInt32();
				op		= br.ReadUInt16();

				br.Close();
				stream.Close();
			}
		}

		/// <summary>
		/// A life above zero marks a one-shot handler, removed when its reply is dispatched or when
		/// Run counts life down to zero.
		/// </summary>
		private class Handler
		{
			delegate_handler	handler;
			object	arg;

			public float	life;

			public Handler( delegate_handler _handler, float _life, object _arg )
			{
				handler	= _handler;
				arg	= _arg;
				life	= _life;
			}

			public void handle( MemoryStream stream )
			{
				handler( stream, arg );
			}
		}

		private class HandleMessage
		{
			public ushort	op;
			public MemoryStream	stream;

			/// <summary>
			/// Copies the first sz bytes so the body outlives the drain Parse does next.
			/// </summary>
			public HandleMessage( ushort _op, byte[] _buf, uint sz )
			{
				op	= _op;

				byte[] buf = new byte[sz];
				Array.Copy( _buf, buf, sz );

				stream	= new MemoryStream( buf );
			}
		}

		public enum CONNECTION_STATE : int
		{
			PREPARE 	= 0,
			WAIT		= 1,
			RECONNECTING	= 2,
			OK		= 3,
			IDLE		= 4,
			NO_CONNECTION	= IDLE,
			TRY_RECONNECT_FULL	= 5,
			TRY_RECONNECT_FAST	= 6,
			REConnecting	= RECONNECTING,
			ReloginOk	= OK
		}

	//////////////////////////////////////
		public delegate void		delegate_handler( MemoryStream stream , object arg );
		public delegate void		delegate_LostFunc();
		public		delegate_LostFunc	delegate_lostFunc;

		List<tcp_host>		m_hosts		= new List<tcp_host>();
		int			m_hostIdx;
		TcpClient		m_client;
		NetworkStream		m_stream;
		bool			m_bConnectLost;

		net_buffer		m_sendBuffer	= new net_buffer();
		net_buffer		m_receiveBuffer	= new net_buffer();
		Dictionary<ushort, Handler>
					m_handlers	= new Dictionary<ushort, Handler>();

		byte[]			m_data;

		public ManualResetEvent connectDone = new ManualResetEvent(false);

	/////////
        public delegate void dele_TryConnectEnd(bool state);

		public dele_TryConnectEnd	OnTryConnectEnd_Backup;
        public dele_TryConnectEnd   OnTryConnectEnd;

		public static CONNECTION_STATE	connection_state = CONNECTION_STATE.OK;

		List<tcp_host>			lost_hosts = new List<tcp_host>();
		/// <summary>
		/// Static, so every instance shares it; it is set on the connect callback thread and polled
		/// by Run.
		/// </summary>
		static int connecting_flag = 0; //0:no connect ,1: now connecting, 2: connect fail 3: connect ok
		/////////

		bool		m_bSending;
		List<byte[]>	m_sendDatas = new List<byte[]>();

		/// <summary>
		/// Filled by Parse on the receive thread and emptied by Run, one message per call.
		/// </summary>
		List<HandleMessage>
				messages = new List<HandleMessage>();

		/// <summary>
		/// Adds one entry per resolved address, all with the same port; if resolution throws,
		/// nothing is added.
		/// </summary>
		public void host_add( string hostname, ushort port )
		{
			try
			{
				IPAddress[] ips	= Dns.GetHostAddresses( hostname );

				foreach ( IPAddress ip in ips )
					m_hosts.Add( new tcp_host( ip.ToString(), port ) );
			}
			catch ( System.Exception )
			{
			}
		}

		/// <summary>
		/// Adds six fixed endpoints, but only when the list is empty.
		/// </summary>
		public void host_hardip()
		{
			if ( m_hosts.Count == 0 )
			{
				m_hosts.Add( new tcp_host("203.0.113.4", 443) );
				m_hosts.Add( new tcp_host("203.0.113.4", 80) );
				m_hosts.Add( new tcp_host("203.0.113.5", 443) );
				m_hosts.Add( new tcp_host("203.0.113.5", 80) );
				m_hosts.Add( new tcp_host("203.0.113.6", 443) );
				m_hosts.Add( new tcp_host("203.0.113.6", 80) );
			}
		}

		public void host_clear()
		{
			m_hosts.Clear();
			m_hostIdx	= 0;
		}

		/// <summary>
		/// An empty list reports false at once. The callback is stored twice: OnTryConnectEnd is
		/// cleared after its first use, while the backup lets ConnectLost report a final failure
		/// later.
		/// </summary>
		public void TryConnect( dele_TryConnectEnd func )
		{
			if ( m_hosts.Count == 0 )
            {
				if ( func != null )
					func( false );
                return;
            }

			m_hostIdx	= 0;
            OnTryConnectEnd = func;
			OnTryConnectEnd_Backup = OnTryConnectEnd;
            Connect( m_hosts[0].hostname, m_hosts[0].port );
		}

		/// <summary>
		/// Fires the callback at most once, since it is cleared right after.
		/// </summary>
		public void EndConnect( bool state )
		{
			if ( OnTryConnectEnd != null )
			{
				OnTryConnectEnd( state );
				OnTryConnectEnd = null;
			}
		}
			
		/// <summary>
		/// Runs on a pool thread and only records the outcome in connecting_flag; Run then calls
		/// ConnectCallBackEnd to set up the stream or try the next host.
		/// </summary>
		void ConnectCallback(IAsyncResult ar)
		{
			TcpClient tcpClient = (TcpClient)ar.AsyncState;
			try
			{
				if ( tcpClient.Connected )
				{
					Logger.Log("连接成功");
					connecting_flag = 3;
					tcpClient.EndConnect(ar);
					Logger.Log("连接线程完成");
				}
				else
				{
					Logger.Log("连接失败");
					connecting_flag = 2;
					// On a failed connect EndConnect throws a SocketException, caught below; the
					// flag is already 2 by then.
					tcpClient.EndConnect(ar);
				}
			} 
			catch (SocketException e) 
			{
				Logger.Log( "连接发生错误ConnCallBack.......:" + e.Message );
			}
		}

		/// <summary>
		/// An already connected client is reported as success. A synchronous exception moves on to
		/// the next host by recursion, and running past the last host reports false.
		/// </summary>
		void Connect( string hostName, int portNum )
		{
			if ( m_client != null && m_client.Connected )
			{
				EndConnect( true );
				return;
			}

			try
			{
				m_client = new TcpClient();
				m_client.ReceiveTimeout = 10;
				Logger.Log( "正在建立连接到 " + hostName + ":" + portNum );
				Global.ExternalCall("ServerConnect");
				
				if( Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.OSXWebPlayer || Application.platform == RuntimePlatform.WindowsEditor )
					Security.PrefetchSocketPolicy(hostName,portNum);
				
				// A flag of 3 is left as it is, so a success is not overwritten.
				if(connecting_flag == 0 || connecting_flag == 2){
					connecting_flag = 1;
				}
				m_client.BeginConnect( hostName, portNum, new AsyncCallback(ConnectCallback), m_client);
			}
			catch ( System.Exception e )
			{
				Logger.Log( e.Message + "  Conn......."  );
				m_hostIdx++;
				if ( m_hostIdx >= m_hosts.Count )
				{
					EndConnect( false );
					return;
				}
				Connect( m_hosts[m_hostIdx].hostname, m_hosts[m_hostIdx].port );
			}
		}

		/// <summary>
		/// Called from Run when the flag is 2 or 3. Without a connection it tries the next host;
		/// with one it opens the stream, sizes the read buffer to ReceiveBufferSize, starts the
		/// receive loop, resets the flag to 0 so Run stops calling it, and reports success.
		/// </summary>
		public void ConnectCallBackEnd()
		{
				
			if ( m_client == null || !m_client.Connected )
			{
				m_hostIdx++;
				if ( m_hostIdx >= m_hosts.Count )
				{
					EndConnect( false );
					return;
				}
				Connect( m_hosts[m_hostIdx].hostname, m_hosts[m_hostIdx].port );
				return;
			}
			m_bConnectLost = !m_client.Connected;
				
			m_stream	= m_client.GetStream();
			m_data		= new byte[m_client.ReceiveBufferSize];
			
			Logger.Log( "连接完成:ReceiveBufferSize(" +m_client.ReceiveBufferSize+")");	
			
			Global.ExternalCall("ServerConnected");
			
			StartReceive();
			
			m_bConnectLost = false;
			
			
			connecting_flag = 0;
			
				EndConnect( true );
		}

		/// <summary>
		/// A blocking connect that bypasses the host list and the TryConnect callbacks.
		/// </summary>
		public void connect( string hostName, int portNum )
		{
			m_client = new TcpClient();
			m_client.Connect(hostName, portNum);

			m_stream = m_client.GetStream();
			m_data = new byte[m_client.ReceiveBufferSize];

			StartReceive();
		}

		/// <summary>
		/// One handler per op; a new one replaces the old. life is in seconds, and life &lt;= 0
		/// means it never expires, as when arg and life are left out.
		/// </summary>
		public void handler_add( ushort op, delegate_handler handler, object arg = null, float life = 0 )
		{
			// Locked because Parse reads m_handlers on the receive thread and Run reads it on the
			// caller's thread.
			Monitor.Enter(this);
			Handler obj = new Handler( handler, life, arg );
			m_handlers[op] = obj;
			Monitor.Exit(this);
		}

		public void handler_rem( ushort op )
		{
			if ( m_handlers.ContainsKey( op ) )
				m_handlers.Remove( op );
		}

		/// <summary>
		/// When connection_state is not OK, it moves to the next host and records the previous one.
		/// With hosts A, B, C starting at index 0, three losses try B then C, and the third
		/// restores the list as C, A, B, so failed hosts move to the end. It then disconnects and
		/// reports false through the backup callback. When the state is OK, it only marks the link
		/// lost and rotates the current host to the end.
		/// </summary>
		public void ConnectLost()
		{
			if ( connection_state != CONNECTION_STATE.OK )
			{
				m_hostIdx++;
				if ( m_hostIdx >= m_hosts.Count )
				{
					Logger.Log( "connect lost host max" );

					m_bConnectLost = true;
					connecting_flag = 2;

					Disconnect();
					if( OnTryConnectEnd_Backup != null ){
						OnTryConnectEnd_Backup(false);
						OnTryConnectEnd_Backup = null;
					}
					
					//加入到可以链接的地址
					foreach ( tcp_host host in lost_hosts )
					{
						m_hosts.Remove(host);
					}
						
					foreach ( tcp_host host in lost_hosts )
					{
						m_hosts.Add(host);
					}
					lost_hosts.Clear();
					
					return;
				}
				Logger.Log( "connect lost host " + m_hostIdx );
				
				lost_hosts.Add(m_hosts[m_hostIdx-1]);
				
				Connect( m_hosts[m_hostIdx].hostname, m_hosts[m_hostIdx].port );
				
				
			}
			else
			{
				Logger.Log( "connect lost" );
				m_bConnectLost = true;
				if ( m_hostIdx < m_hosts.Count )
				{
					tcp_host host = m_hosts[m_hostIdx];
					m_hosts.RemoveAt(m_hostIdx);
					m_hosts.Add( host );
				}
			}
		}

		public bool IsReconnectLost()
		{
			return connection_state == CONNECTION_STATE.RECONNECTING && m_bConnectLost;
		}

		public void Send<T>( ushort op, T pkt, delegate_handler handler = null )
		{
			this.Send(op, pkt, handler, null );
		}

		/// <summary>
		/// A handler is registered with a 15-second life, so it receives either the reply or a null
		/// stream once Run times it out.
		/// </summary>
		public void Send<T>( ushort op, T pkt, delegate_handler handler, object arg )
		{
			if ( handler != null )
				handler_add( op, handler, arg, 15.0f );

			MemoryStream stream	= new MemoryStream();
			JSProtoBuf.Serializer.Serialize( stream , pkt);

			Send( op, stream.ToArray() );
			stream.Close();
		}

		/// <summary>
		/// The size field counts only the body: a 10-byte body gives a 16-byte frame with size 10.
		/// m_sendBuffer is reused and cleared each call.
		/// </summary>
		public void Send( ushort op, byte[] data )
		{
			PktHdr hdr;
			hdr.size	= (uint)data.Length;
			hdr.op		= op;

			byte[] buf	= hdr.ToBytes();

			m_sendBuffer.buffer_clear();
			m_sendBuffer.buffer_add( buf, 6 );
			m_sendBuffer.buffer_add( data, data.Length );

			Send( m_sendBuffer.Buffer, m_sendBuffer.Length );
		}

		public void Send( string data )
		{
			Byte[] byteDateLine	= System.Text.Encoding.UTF8.GetBytes( data );
			Send( byteDateLine, byteDateLine.Length );
		}

		public void Send( byte[] _data, int size )
		{
			if ( m_stream == null || !m_client.Connected )
			{
				Logger.Log( "client connect close when send" );
				ConnectLost();
				return;
			}

			// Copied because the caller's array, such as m_sendBuffer's, is reused before
			// BeginWrite finishes reading it.
			byte[] data = new byte[size];
			Array.Copy( _data, data, size );

			Monitor.Enter(this);
			try
			{
				if ( m_bSending )
				{
					m_sendDatas.Add( data );
				}
				else
				{
					m_bSending = true;
					try
					{
						StartSend( data, size );
					}
					catch
					{
						// Cleared so a failed start does not leave later sends queued with no
						// write to drain them.
						m_bSending = false;
						throw;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		void StartSend( byte[] data, int size )
		{
			m_stream.BeginWrite( data, 0, size, new AsyncCallback(SendCallback), this);
		}

		/// <summary>
		/// Each finished write starts the next queued chunk; a failed write drops every queued
		/// chunk and clears the sending flag.
		/// </summary>
		static void SendCallback(IAsyncResult result)
		{
			tcp_client client = (tcp_client)result.AsyncState;
			try
			{
				client.m_stream.EndWrite( result );

				client.Send();
			}
			catch ( System.Exception e )
			{
				Logger.Log( "SendCallback Exception:" + e.Message );
				Monitor.Enter(client);
				client.m_bSending = false;
				client.m_sendDatas.Clear();
				Monitor.Exit(client);
			}
		}

		/// <summary>
		/// Runs under the lock; Monitor is reentrant, so StartSend may be reached while the lock is
		/// already held.
		/// </summary>
		void Send()
		{
			Monitor.Enter(this);
			try
			{
				if ( m_sendDatas.Count > 0 )
				{
					StartSend( m_sendDatas[0], m_sendDatas[0].Length );
					m_sendDatas.RemoveAt(0);
				}
				else
				{
					m_bSending = false;
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only one read is outstanding at a time; ReceiveCallback starts the next one.
		/// </summary>
		void StartReceive()
		{
			if ( m_stream.CanRead )
			{
				try
				{
					m_stream.BeginRead( m_data, 0, m_data.Length, new AsyncCallback( ReceiveCallback ), this );
				}
				catch ( System.Exception )
				{
					Logger.Log( "BeginRead Error" );
				}

			}
		}

		/// <summary>
		/// A zero-length read means the peer closed, and the early returns skip re-arming the read.
		/// Exceptions are logged, and the read is started again at the end.
		/// </summary>
		static void ReceiveCallback(IAsyncResult result)
		{
			tcp_client client = (tcp_client)result.AsyncState;
			try
			{
				if ( client.m_client == null || !client.m_client.Connected )
				{
					Logger.Log( "client connect closed" );
					client.ConnectLost();
					return;
				}

				int len = client.m_stream.EndRead( result );
				if ( len > 0 )
				{
					client.m_receiveBuffer.buffer_add( client.m_data, len );
					client.Parse();
				}
				else
				{
					Logger.Log( "server connect closed" );
					client.ConnectLost();
					return;
				}

			}
			catch ( System.ArgumentNullException e )
			{
				Logger.Log( "ReceiveCallback ArgumentNullException:" + e.Message );
			}
			catch ( System.ArgumentException e )
			{
				Logger.Log( "ReceiveCallback ArgumentException:" + e.Message );
			}
			catch ( System.InvalidOperationException e )
			{
				Logger.Log( "ReceiveCallback InvalidOperationException:" + e.Message );
			}
			catch ( System.IO.EndOfStreamException e )
			{
				Logger.Log( "ReceiveCallback EndOfStreamException DataLength:" + client.m_receiveBuffer.Length + " Type:" + e.GetType() + " Message:" + e.Message + " Source:" + e.Source + " " + e );
			}
			catch ( System.IO.IOException e )
			{
				Logger.Log( "ReceiveCallback IOException:" + e.Message );
			}
			catch ( System.Exception e )
			{
				Logger.Log( "ReceiveCallback Exception DataLength:" + client.m_receiveBuffer.Length + " Type:" + e.GetType() + " Message:" + e.Message + " Source:" + e.Source + " " + e );
			}

			client.StartReceive();
		}

		/// <summary>
		/// Takes out as many complete frames as the buffer holds. If the header says 20 but only 10
		/// body bytes have come (16 &lt; 26), it returns and waits for more. Frames whose op has no
		/// handler are drained and dropped.
		/// </summary>
		void Parse()
		{
			while ( true )
			{
				if ( m_receiveBuffer.Length < 6 )
					return;

				PktHdr hdr = new PktHdr();
				hdr.ToStruct( m_receiveBuffer.Buffer );

				// size max 16MB
				uint size	= hdr.size & 0xFFFFFF;
				if ( size + 6 > m_receiveBuffer.Length )
					return;

				ushort op	= hdr.op;

				m_receiveBuffer.buffer_drain(6);

				Monitor.Enter(this);
				if( m_handlers.ContainsKey( op ) )
				{
					if (op == 16)
					{
						Logger.Log("receive op 16");
					}
					HandleMessage message	= new HandleMessage( op, m_receiveBuffer.Buffer, size );
					messages.Add( message );
				}
				Monitor.Exit(this);

				m_receiveBuffer.buffer_drain( (int)size );
			}
		}

		/// <summary>
		/// When the link is lost, no connect is pending and Global.relogin is false, Run just calls
		/// delegate_lostFunc. Otherwise it hands out at most one queued message, ages the timed
		/// handlers, and finishes a pending connect.
		/// </summary>
		public void Run()
		{
			if ( connecting_flag == 0 && m_bConnectLost && !Global.relogin )
			{
				if ( delegate_lostFunc != null )
					delegate_lostFunc();

				return;
			}

			Monitor.Enter(this);

			if( messages.Count > 0 )
			{
				HandleMessage message = messages[0];
				messages.RemoveAt(0);

				if( m_handlers.ContainsKey( message.op ) )
				{
					Handler henderObj = m_handlers[message.op];
					if ( henderObj != null )
					{
						if(henderObj.life > 0)
						{
							// Removed before the call, so a handler that registers the same op
							// again inside its callback keeps the new registration.
							m_handlers.Remove( message.op );
						}
					    henderObj.handle( message.stream );
						message.stream.Close();

					}
				}
			}

			// Collected first because a Dictionary cannot be changed while it is enumerated; when
			// LoadIndexScript._TEST is true, nothing expires.
			List<ushort> removeList = new List<ushort>();
			List<Handler> timedOut = new List<Handler>();
			foreach ( KeyValuePair<ushort, Handler> kv in m_handlers )
			{
				Handler Handle		= kv.Value;
				if ( Handle.life <= 0 )
					continue; // this handler is always here

				Handle.life	-= Time.deltaTime;

				if ( Handle.life <= 0 && !LoadIndexScript._TEST)
				{
					removeList.Add( kv.Key );
					timedOut.Add( Handle );
				}
			}

			for ( int j = 0; j < removeList.Count; j++ )
			{
				ushort i = removeList[j];
				Handler current;
				// The identity check spares a handler re-registered for the same op by an earlier
				// timeout callback in this loop.
				if ( m_handlers.TryGetValue( i, out current ) && current == timedOut[j] )
					m_handlers.Remove( i );

				Logger.Log( "handle " + i + " no reponse" );
				// A timed-out handler gets a null stream instead of a reply.
				timedOut[j].handle( null );
			}
			Monitor.Exit(this);

			// Checked after the lock is released, so ConnectCallBackEnd runs outside it.
			if ( connecting_flag == 2 || connecting_flag == 3 )
			{
				ConnectCallBackEnd();
			}
		}

		public void Disconnect()
		{
			if ( m_client != null )
				m_client.Close();
		}
	}
}
