// Stand-in for the Windows Runtime (WinRT), which .NET Framework reaches only on Windows 10: the
// types FenlaLia's SmartCard uses from Windows.Foundation, Windows.Storage.Streams,
// Windows.Security.Cryptography, Windows.Devices.Enumeration and Windows.Devices.SmartCards.
// Smart-card readers are folders (see SmartCards.cs). An asynchronous operation does its work when it
// is started and holds the result or the error in a completed Task; it is awaited through
// WindowsRuntimeSystemExtensions.GetAwaiter, as with System.Runtime.WindowsRuntime.
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Windows.Foundation;

namespace Windows.Foundation
{
	public delegate void TypedEventHandler<TSender, TResult>(TSender sender, TResult args);

	public enum AsyncStatus { Started, Completed, Canceled, Error }

	public interface IAsyncInfo
	{
		AsyncStatus Status { get; }
		void Close();
	}

	public interface IAsyncOperation<TResult> : IAsyncInfo
	{
		TResult GetResults();
	}

	internal class AsyncOperation<TResult> : IAsyncOperation<TResult>
	{
		internal readonly Task<TResult> Task;

		internal AsyncOperation(Func<TResult> work)
		{
			var completion = new TaskCompletionSource<TResult>();
			try
			{
				completion.SetResult(work());
			}
			catch (Exception e)
			{
				completion.SetException(e);
			}
			Task = completion.Task;
		}

		public AsyncStatus Status => !Task.IsCompleted ? AsyncStatus.Started : Task.IsCanceled ? AsyncStatus.Canceled : Task.IsFaulted ? AsyncStatus.Error : AsyncStatus.Completed;

		public TResult GetResults() => Task.GetAwaiter().GetResult();

		public void Close()
		{
		}
	}
}

namespace System
{
	public static class WindowsRuntimeSystemExtensions
	{
		public static TaskAwaiter<TResult> GetAwaiter<TResult>(this IAsyncOperation<TResult> operation)
		{
			return ((AsyncOperation<TResult>)operation).Task.GetAwaiter();
		}
	}
}

namespace Windows.Storage.Streams
{
	public interface IBuffer
	{
		uint Capacity { get; }
		uint Length { get; set; }
	}

	internal class Buffer : IBuffer
	{
		internal readonly byte[] Bytes;

		internal Buffer(byte[] bytes)
		{
			Bytes = bytes;
		}

		public uint Capacity => (uint)Bytes.Length;

		public uint Length { get => (uint)Bytes.Length; set => throw new NotSupportedException(); }
	}
}

namespace Windows.Security.Cryptography
{
	public static class CryptographicBuffer
	{
		public static Windows.Storage.Streams.IBuffer CreateFromByteArray(byte[] value)
		{
			return new Windows.Storage.Streams.Buffer((byte[])value.Clone());
		}

		/// <summary>Lower-case hex digits, two a byte.</summary>
		public static string EncodeToHexString(Windows.Storage.Streams.IBuffer buffer)
		{
			return BitConverter.ToString(((Windows.Storage.Streams.Buffer)buffer).Bytes).Replace("-", "").ToLowerInvariant();
		}
	}
}
