/*
 * Keeps one lazily created drag-drop dispatcher per thread, and replaces it with a new one
 * whenever reading the cached instance throws. Also declares empty abstract descriptor bases,
 * Win32 window imports, and helpers that move mouse event coordinates between a client control and
 * the screen.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ElteRia.Win.FastLayout.Handlers
{
	/// <summary>
	/// Фабрика диспетчеров
	/// </summary>
	public class DragDropDispatcherFactory
	{
		/// <summary>
		/// Each thread has its own cached dispatcher, so a dispatcher created on one thread is
		/// never returned on another.
		/// </summary>
		[ThreadStatic]
		static IDragDropDispatcher _default = null;

		/// <summary>
		/// Диспетчер, используемый по умолчанию
		/// </summary>
		public static IDragDropDispatcher Default
		{
			get 
			{
				try
				{
					// Reading ClientCount only checks whether the cached dispatcher still works:
					// if it throws, the cache is cleared and a fresh dispatcher is built below.
					if (_default != null)
					{
						// ReSharper disable once UnusedVariable
						int c = _default.ClientCount;
					}
				}
				catch
				{
					_default = null;
				}
				// Also covers the first access on each thread.
				if (_default == null)
					_default = CreateIDragDropDispatcher();
				return _default;
			}
		}

		/// <summary>
		/// Builds a new instance on every call and does not change the cached default.
		/// </summary>
		public static IDragDropDispatcher CreateIDragDropDispatcher()
		{
			return new DragDropDispatcher();
		}
	}

	public abstract class DragDropClientGroupDescriptor
	{
		protected DragDropClientGroupDescriptor()
		{
		}
	}

	public abstract class DragDropClientDescriptor
	{
		protected DragDropClientDescriptor()
		{
		}
	}

	internal class DragDropDispatcherWinAPI
	{
		public const int GW_HWNDFIRST = 0;
		public const int GW_HWNDLAST = 1;
		public const int GW_HWNDNEXT = 2;
		public const int GW_HWNDPREV = 3;
		public const int GW_OWNER = 4;
		public const int GW_CHILD = 5;

		[DllImport("User32.dll", CharSet=CharSet.Unicode, ExactSpelling=true, EntryPoint="WindowFromPoint")]
		public static extern IntPtr WindowFromPoint(Point pt);

		[DllImport("User32.dll", CharSet=CharSet.Unicode, ExactSpelling=true, EntryPoint="GetWindow")]
		public static extern IntPtr GetWindow(IntPtr hWnd, uint wCmd);

		[StructLayout(LayoutKind.Sequential)]
		public struct RECT
		{
			/// <summary>
			/// The field order follows the Win32 RECT layout (left, top, right, bottom), which
			/// sequential layout keeps for marshalling.
			/// </summary>
			public int x1;
			public int y1;
			public int x2;
			public int y2;
		}
		[DllImport("User32.dll", CharSet=CharSet.Unicode, ExactSpelling=true, EntryPoint="GetWindowRect")]
		public static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);

		[DllImport("User32.dll", CharSet=CharSet.Unicode, ExactSpelling=true, EntryPoint="IsWindowVisible")]
		public static extern bool IsWindowVisible(IntPtr hWnd);

		[DllImport("User32.dll", CharSet=CharSet.Unicode, ExactSpelling=true, EntryPoint="SetForegroundWindow")]
		public static extern bool SetForegroundWindow(IntPtr hWnd);

		/// <summary>
		/// Keeps the button, clicks and delta and only remaps the location, so client (5,5) on a
		/// control whose origin is at screen (100,200) becomes (105,205).
		/// </summary>
		public static MouseEventArgs TranslateEventArgsToScreen(DragDropClientWrapper w, MouseEventArgs eaClient)
		{
			Point p = w.Client.PointToScreen(eaClient.Location);
			return new MouseEventArgs(eaClient.Button, eaClient.Clicks, p.X, p.Y, eaClient.Delta);
		}

		/// <summary>
		/// Does the reverse of TranslateEventArgsToScreen against the same control.
		/// </summary>
		public static MouseEventArgs TranslateEventArgsToClient(DragDropClientWrapper w, MouseEventArgs eaScreen)
		{
			Point p = w.Client.PointToClient(eaScreen.Location);
			return new MouseEventArgs(eaScreen.Button, eaScreen.Clicks, p.X, p.Y, eaScreen.Delta);
		}
	}
}
