namespace ALRIDEX.Accelerator.Common
{
	using System;
	using System.IO;
	using System.Threading;

	///
	/// Provides a circular buffer.
	/// Can be used to tie a file writer and reader, for example,
	/// when they have to run on different threads.
	///
	public class CircularBuffer
	{
		// Thread safety is not guaranteed,
		// although the code tries to minimize obvious hazards.

		//this implementation does not grow the buffer size or optimise its size on the fly
		//especially suited for a Read and Write handled by their own thread
		private byte[] _buffer;
		/// <summary>
		/// _size is the count of unread bytes, from 0 to _capacity. It is needed because _readPtr
		/// == _writePtr on its own cannot tell an empty buffer from a full one.
		/// </summary>
		private int _capacity;
		private int _size;

		private CircularBuffer.CBStream _reader, _writer;

		public CircularBuffer() : this( 1024 )
		{
		}
		
		//the number of bytes the buffer can hold
		public CircularBuffer( int BufferSize )
		{
			// A BufferSize of 0 makes every write spin forever and makes the modulo steps divide
			// by zero.
			_buffer = new byte[ BufferSize ];
			_capacity = BufferSize;

			_reader = new CircularBuffer.CBStream( this, true );
			_writer = new CircularBuffer.CBStream( this, false );
		}

		// this exposes 2 streams sharing the same circular buffer:
		// the Reader stream to read out and the Writer stream to write data in.

		public Stream Reader
		{
			get 
			{
				return _reader;
			}
		}

		public Stream Writer
		{
			get 
			{
				return _writer;
			}
		}
 
		public int Capacity
		{
			get 
			{
				return _capacity;
			}
		}

		public int Size
		{
			get 
			{
				return _size;
			}
		}

		// called from CBStream.Flush, blocks until the buffer is effectively empty
		// only valid for the write stream
		void Flush()
		{
			//wait for the buffer to be empty
			_isEmpty.WaitOne();
            // Throws if the reader has closed while data is still buffered, because nothing could
            // drain it.
            if (_isReadable == false && _size > 0)
                throw new IOException();//we would end up blocking, and would have no way to unblock
        }

		//only reader and writer streams can close
		void Close( bool isReader ) 
		{
			if( isReader )
			{
				// Once the reader closes, _isEmpty is set so a writer blocked in Flush is
				// released.
				if( _isReadable ) 
				{
					lock( this )
					{
						_isReadable = false;
						_isClosed = !_isWritable;
						_reader = null;
					}
					_isEmpty.Set();//unblocks subsequent writers
					_canWrite.Set();//unblocks writers waiting for room
				}
			}
			else 
			{
				if( _isWritable ) 
				{
					lock( this )
					{
						_isWritable = false;
						_isClosed = !_isReadable;
						_writer = null;
					}
					// Closing the writer waits until the reader has drained the buffer. Errors
					// from this wait are ignored. _canRead is then set so a waiting reader wakes,
					// sees _isWritable is false and returns.
					try
					{
						Flush();
					}
					catch{}
					_canRead.Set();//unblocks subsequent reader
				}
			}
		}

		//only accesible from the read stream
		int Read( byte[] buffer, int offset, int count ) 
		{
			if( _isClosed )
				throw new ObjectDisposedException( ToString() );//workaround to stream limitation
            if (_isReadable == false)
				throw new NotSupportedException();//workaround to stream limitation

			int totalCount = 0;
			bool isReader = true;
			// The loop blocks until data arrives. It returns 0 only once the writer has closed and
			// the buffer is empty.
			while( isReader )
			{
				_canRead.WaitOne();
				lock( this )
				{
					while( _size > 0 )
					{
						// The loop can still end with count > 0 if the data runs out. Read then
						// returns fewer bytes than asked for, but at least one.
						isReader = false;
						//there is something to read between _readPtr and _writePtr points

						//only one segment can be read out
						//if the write ptr is behind the read ptr, there are two segments
						int firstPartSize = ( _writePtr <= _readPtr ) ? ( _capacity - _readPtr ) : _size ;

						//see how many bytes we want
						int blockCount = ( count > firstPartSize ) ? firstPartSize : count;

						Buffer.BlockCopy( _buffer, _readPtr, buffer, offset, blockCount );

						//update circular buffer metadata based on what we did
						//this moves the read ptr forward, possibly going beyond the back of the buffer
						//and wrapping around the circular buffer
						_size -= blockCount;
						_readPtr += blockCount;
						_readPtr %= _capacity;

						//prepare for the second segment part of what the user wants, if any
						count -= blockCount;
						offset += blockCount;

						totalCount += blockCount;

						//wrap up if the buffer is empty or if the caller got enough data
						if( _size == 0 || count == 0 )
						{
							//check what other Read pieces are waiting on the queue if any
							if( _size > 0 )
								_canRead.Set();//flag for a new reader to get the opportunity to read
							else
								_isEmpty.Set();//unblock any thread potentially trying to flush

							//alow writes to happen
							_canWrite.Set();//flag for a writer to get the opportunity to write

							//wrap things up
							break;
						}
					}
					//the loop above did not flip isReader to false, so standby
					if( isReader )
						isReader = _isWritable;
				}
			}
			return totalCount;
		}

		//only valid for the read stream
		int ReadByte() 
		{ 
			if( _isClosed )
				throw new ObjectDisposedException( ToString() );//workaround to stream limitation
            if (_isReadable == false)
				throw new NotSupportedException();//workaround to stream limitation

			int value = -1;
			bool isReader = true;
			while( isReader )
			{
				_canRead.WaitOne();
				lock( this )
				{
					if( _size > 0 ) 
					{
						isReader = false;

						//find what we want
						value = Buffer.GetByte( _buffer, _readPtr++ );
						_size--;
						_readPtr %= _capacity;

						//check what other Read pieces are waiting on the queue if any
						if( _size > 0 )
							_canRead.Set();//flag for a new reader to get the opportunity to read
						else
							_isEmpty.Set();//unblock any thread potentially trying to flush

						//alow writes to happen
						_canWrite.Set();//flag for a writer to get the opportunity to write
					}
					else
					{
						//nothing to read, so standby while the buffer is still writable
						isReader = _isWritable;
					}
				}
			}
			return value;
		}

		//only valid for the write stream
		private void Write( byte[] buffer, int offset, int count )
		{
			if( _isClosed )
				throw new ObjectDisposedException( ToString() );//workaround to stream limitation
            if (_isWritable == false)
                throw new NotSupportedException();//workaround to stream limitation

            // With a full buffer, blockCount is 0 and the loop waits on _canWrite, which is set
            // again when a reader consumes bytes or the reader closes.
            while (count > 0)
			{
				//we must wait for clearance from the reader to proceed
				//may block
				_canWrite.WaitOne();
				if( _isReadable == false )
				{
					_canWrite.Set();//let other waiting writers see the closed reader too
					throw new IOException();//nothing could ever drain the buffer
				}

				//we must block others from messing with our plans
				lock( this )
				{
					//only one insert can be made
					//if the write ptr is behind the read ptr, there are two segments
					int pos = ( _writePtr >= _readPtr ) ? _writePtr : _size;						
					
					//See if we have enough room to copy all of count
					int blockCount = ( pos + count <= _capacity ) ? count : _capacity - pos ;

					//add the needed count chars at writePtr
					if (blockCount > 0)
					{
						Buffer.BlockCopy( buffer, offset, _buffer, _writePtr, blockCount );

						//update circular buffer metadata based on what we did
						//this moves the write ptr forward, possibly going beyond the back of the buffer
						//and wrapping around the circular buffer
						_size += blockCount;
						_writePtr += blockCount;
						_writePtr %= _capacity;

						//wrap up if the caller gets to write his stuff out
						count -= blockCount;
						offset += blockCount;
						
						//check whether there is room left for other writers
						if( _size < _capacity )
							_canWrite.Set();//flag for a new writer to get the opportunity to write

						//alow reads to happen
						_canRead.Set();//flag for a reader to get the opportunity to read

						//we just wrote out something, so make sure Flush() blocks
						_isEmpty.Reset();//flag to make a subsequent Flush actually block
					}
				}
			}
		}

		//only valid for the write stream
		private void WriteByte( byte bytevalue )
		{
			if( _isClosed )
				throw new ObjectDisposedException( ToString() );//workaround to stream limitation
            if (_isWritable == false)
				throw new NotSupportedException();//workaround to stream limitation

            // One byte at a time. With the buffer full it waits on _canWrite until a read frees
            // space or the reader closes.
            int count = 1;
			while (count > 0)
			{
				//we must wait for clearance from the reader to proceed
				//may block
				_canWrite.WaitOne();
				if( _isReadable == false )
				{
					_canWrite.Set();//let other waiting writers see the closed reader too
					throw new IOException();//nothing could ever drain the buffer
				}

				//we must block others from messing with our plans
				lock( this )
				{
					//we can't write if the buffer is full
					if( _size < _capacity )
					{
						//write
						Buffer.SetByte( _buffer, _writePtr++, bytevalue );

						//update circular buffer metadata based on what we did
						//this moves the write ptr forward, possibly going beyond the back of the buffer
						//and wrapping around the circular buffer
						_size++;
						count--;
						_writePtr %= _capacity;

						//check whether there is room left for other writers
						if( _size < _capacity )
							_canWrite.Set();//flag for a new writer to get the opportunity to write

						//alow reads to happen
						_canRead.Set();//flag for a reader to get the opportunity to read

						//we just wrote out something, so make sure Flush() blocks
						_isEmpty.Reset();//flag to allow a subsequent Flush to actually block
					}
				}
			}
		}

		//thread shared stream handling code...
		//wraps up the underlying circular buffer
		private class CBStream : System.IO.Stream, IDisposable
		{
			/// <summary>
			/// Set to null on Close, so calls after Close are stopped by the _isClosed checks
			/// before they reach it.
			/// </summary>
			private CircularBuffer _buffer;
			private bool _isClosed;
			private bool _isReader;
			
			public CBStream( CircularBuffer buffer, bool reader ) 
			{ 
				_buffer = buffer;
				_isReader = reader;
			}

			public override bool CanRead 
			{ 
				get 
				{
					return _isReader && !_isClosed;
				} 
			}

			public override bool CanWrite
			{ 
				get 
				{ 
					return !_isReader && !_isClosed;
				} 
			}
			
			public override void Flush()
			{
				if( CanWrite )
					_buffer.Flush();
				else
					throw new IOException();
			}

			//this can be called multiple times in a row (possibly if subthreads want to close)
			public override void Close() 
			{
				if( !_isClosed )
				{
					_isClosed = true;
					_buffer.Close( _isReader );
					_buffer = null;
				}
			}

			//only on the read stream
			public override int Read( byte[] buffer, int offset, int count ) 
			{
				if( _isClosed )
					throw new ObjectDisposedException( this.ToString());
				if( !_isReader )
					throw new System.NotSupportedException();
				if( buffer == null )
					throw new System.ArgumentNullException();
				if( offset < 0 || count < 0 )
					throw new System.ArgumentOutOfRangeException();
				if( offset + count > buffer.Length )
					throw new System.ArgumentException();

				return _buffer.Read( buffer, offset, count );
			}
			
			//only on the read stream
			public override int ReadByte() 
			{
			
				if( _isClosed )
					throw new ObjectDisposedException( this.ToString());
				if( !_isReader )
					throw new System.NotSupportedException();

				return _buffer.ReadByte();
			}
			
			//only on the write stream
			public override void Write( byte[] buffer, int offset, int count ) 
			{
				if( _isClosed )
					throw new ObjectDisposedException( this.ToString());
				if( _isReader )
					throw new System.NotSupportedException();
				if( buffer == null )
					throw new System.ArgumentNullException();
				if( offset < 0 || count < 0 ) 
					throw new System.ArgumentOutOfRangeException();
				if( offset + count > buffer.Length )
					throw new System.ArgumentException();
			
				_buffer.Write( buffer, offset, count );
			}
			
			//only on the write stream
			public override void WriteByte( byte value ) 
			{ 
				if( _isClosed )
					throw new ObjectDisposedException( this.ToString());
				if( _isReader )
					throw new System.NotSupportedException();
				_buffer.WriteByte( value );
			}

			// seeking is not supported
			public override bool CanSeek
			{ 
				get 
				{
					return false;
				} 
			} 

			public override long Length 
			{ 
				get
				{
					throw new System.NotSupportedException();
				}
			}
			
			public override long Position
			{
				get
				{
					throw new System.NotSupportedException();
				}
				set
				{
					throw new System.NotSupportedException();
				}
			}

			public override long Seek( long offset, System.IO.SeekOrigin origin ) 
			{ 
				throw new System.NotSupportedException();
			}
			
			public override void SetLength( long value ) 
			{ 
				throw new System.NotSupportedException();
			}

			/// <summary>
			/// Hides Stream.Dispose rather than overriding it, so this runs only when called
			/// through a CBStream reference. Stream.Dispose still calls Close.
			/// </summary>
			public new void Dispose()
			{
				Close();
			}
		}

		//thread safety artefacts
		private bool _isWritable = true;
		private bool _isReadable = true;
    
		/// <summary>
		/// _canRead starts unset because there is nothing to read. _canWrite starts set because the
		/// buffer starts empty. Both reset themselves, so each wait releases one thread, and that
		/// thread passes the signal on when more work remains.
		/// </summary>
		private AutoResetEvent _canRead = new AutoResetEvent( false );
		private AutoResetEvent _canWrite = new AutoResetEvent( true );
		private ManualResetEvent _isEmpty = new ManualResetEvent( true );

		//circular buffer index ptrs and misc
		private int _writePtr; 
		private int _readPtr; 
		private bool _isClosed;
	}
}
