/*
 * A growable byte queue for socket data. buffer_add appends at the end, and buffer_drain and
 * buffer_remove take bytes from the front and shift the rest down. Length counts the valid bytes,
 * while Buffer returns the whole backing array, which can be longer.
 */
using System;
using System.Net.Sockets;

// net_buffer , data is here.

namespace game.net
{
	public class net_buffer
	{
		// 1k
		static readonly int		default_size	= 1024;

		int			m_length;
		/// <summary>
		/// Counts every byte ever added and is not lowered by a drain or a clear.
		/// </summary>
		int			m_totalBytes;
		byte[]			m_buffer	= new byte[default_size];

		public int Length
		{
			get { return m_length; }
		}

		public byte[] Buffer
		{
			get { return m_buffer; }
		}

		// add data to buffer
		public void buffer_add( byte[] data, int byteread )
		{
			m_totalBytes += byteread;

			int	len = m_length + byteread;
			// The array grows to exactly the needed size and never shrinks: holding 1000 bytes and
			// adding 100 resizes it to 1100.
			if ( len > m_buffer.Length )
				Array.Resize( ref m_buffer, len );
			Array.Copy( data, 0, m_buffer, m_length, byteread );
			m_length = len;
		}

		// remove data from buffer
		public void buffer_drain( int len )
		{
			if ( m_length < len )
			{
				Logger.Log("buffer_drain length error: want "+len+" real "+m_length);
				// A request larger than the held count is clamped to it, so the buffer just
				// empties.
				len = m_length;
			}

			Array.Copy( m_buffer, len, m_buffer, 0, m_length - len );
			m_length -= len;
		}

		// remove data from buffer to another container
		public void buffer_remove( byte[] data, int len )
		{
			if ( m_length < len )
			{
				Logger.Log("buffer_remove length error: want "+len+" real "+m_length);
				len = m_length;
			}

			Array.Copy( m_buffer, data, len );
			Array.Copy( m_buffer, len, m_buffer, 0, m_length - len );
			m_length -= len;
		}

		// clear buffer
		public void buffer_clear()
		{
			// Only the count is reset; the array keeps its size and old bytes.
			m_length = 0;
		}
	}
}
