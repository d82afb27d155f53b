using System;
using System.Text;
using System.Runtime.InteropServices;

namespace FolderCompare
{
	public class Win32Helper
	{
		public const int SW_SHOW = 5;//Activates the Window and displays it in its current size and position.
		/// <summary>
		/// 0x0C. With this mask ShellExecuteEx can run the "properties" verb, which comes from the
		/// item's shell menu rather than a registered application.
		/// </summary>
		public const uint SEE_MASK_INVOKEIDLIST = 12;
		public static int WM_QUIT = 0x12;

		private static SHFILEOPSTRUCT _ShFile;

		public struct ShellExecuteInfo
		{
			public int cbSize;
			public uint fMask;
			public IntPtr hwnd;
			public string lpVerb;
			public string lpFile;
			public string lpParameters;
			public string lpDirectory;
			public int nShow;
			public IntPtr hInstApp;
			public IntPtr lpIDList;
			public string lpClass;
			public IntPtr hkeyClass;
			public uint dwHotKey;
			public IntPtr hIcon;
			public IntPtr hProcess;
		}
		[DllImport("shell32.dll")]
		public static extern bool ShellExecuteEx(ref ShellExecuteInfo lpExecInfo);

		[DllImport("user32.dll")]
		public static extern int MoveWindow
			(int hwnd, //handle to window
			int x,// horizontal position
			int y,// vertical position
			int nWidth,// width
			int nHeight,// height
			int bRepaint//repaint flag
			);
		[DllImport("User32.dll ")]
		public static extern IntPtr FindWindowEx(IntPtr parent, IntPtr childAfter, string strclass, string strname);//原型是 FindWindowEx

		[StructLayout(LayoutKind.Sequential)]
		public class SECURITY_ATTRIBUTES
		{
			public int nLength;
			public string lpSecurityDescriptor;
			public bool bInheritHandle;
		}

		public struct STARTUPINFO
		{
			public Int32 cb;
			public string lpReserved;
			public string lpDesktop;
			public Int32 lpTitle;
			public Int32 dwX;
			public Int32 dwY;
			public Int32 dwXSize;
			public Int32 dwYSize;
			public Int32 dwXCountChars;
			public Int32 dwYCountChars;
			public Int32 dwFillAttribute;
			public Int32 dwFlags;
			public Int32 wShowWindow;
			public Int32 cbReserved2;
			public Byte lpReserved2;
			public IntPtr hStdInput;
			public IntPtr hStdOutput;
			public IntPtr hStdError;
		}

		public struct PROCESS_INFORMATION
		{
			public IntPtr hProcess;
			public IntPtr hThread;
			public int dwProcessId;
			public int dwThreadId;
		}

		[DllImport("Kernel32.dll")]
		public static extern bool CreateProcess(
			System.Text.StringBuilder lpApplicationName, //.exe的路径 
			System.Text.StringBuilder lpCommandLine,//要执行的命令，命令和参数之间用空格隔开 
			SECURITY_ATTRIBUTES lpProcessAttributes, //一个SECURITY_ATTRIBUTES结构指针，确定返回的句柄是否可以被子进程继承。如果lpProcessAttributes为NULL，则说明句柄不能被继承
			SECURITY_ATTRIBUTES lpThreadAttributes ,//一个SECURITY_ATTRIBUTES结构指针，确定返回的句柄是否可以被子线程继承。如果lpThreadAttributes为NULL，则说明句柄不能被继承
			bool bInheritHandles,// 确定进程是否从调用进程中继承打开的句柄
			int dwCreationFlags,//标志 例如：CREATE_UNICODE_ENVIRONMENT说明环境块中的字符串使 
			System.Text.StringBuilder lpEnvironment,//指向新进程的环境块的指针。如果这个参数为NULL，则新进程使用调用进程的环境
			System.Text.StringBuilder lpCurrentDirectory, //设置子进程的工作路径 如果空，则为父进程的路径
			ref STARTUPINFO lpStartupInfo,//USERINFO指针 
			ref PROCESS_INFORMATION lpProcessInformation //PROCESUSINFO指针
			);

		[DllImport("Kernel32.dll")]
		public static extern UInt32 WaitForSingleObject( IntPtr hHandle, UInt32 dwMilliseconds );//hHandle：进程句柄

		[DllImport("Kernel32.dll")]
		public static extern bool CloseHandle( IntPtr hObject );//hObject：进程句柄

		[DllImport("Kernel32.dll")]
		private static extern bool GetExitCodeProcess( IntPtr hProcess, ref UInt32 lpExitCode );

		[DllImport("user32.dll")]
		public static extern Int32 SendMessage(IntPtr hWnd,//hwnd:Handle to destination window
			Int32 Msg,//message to send 
			Int32 wParam,//first message parameter
			Int32 lParam//second message parameter
			);

		/// <summary>
		/// 文件操作的选项类型
		/// </summary>
		public enum FO_Func: ushort
		{
			/// <summary>
			/// 移动文件
			/// </summary>
			FO_MOVE		=	0X0001,
			/// <summary>
			/// 拷贝文件
			/// </summary>
			FO_COPY		=	0x0002,
			/// <summary>
			/// 删除
			/// </summary>
			FO_DELETE	=	0x0003,
			/// <summary>
			/// 重命名
			/// </summary>
			FO_RENAME	=	0x0004,

			/// <summary>
			/// 不需要确认
			/// </summary>
			FOF_NOCONFIRMATION		=	0x0010,
			/// <summary>
			/// 允许撤销
			/// </summary>
			FOF_ALLOWUNDO				=	0x0040,
		}
		/*
		 * wFunc
		 
		FO_MOVE     A group of files has been (or is about to be) 
                    moved to another folder. 
FO_COPY     A group of files has been (or is about to be) 
                    copied to another folder. 
FO_DELETE     A group of files has been (or is about to be) deleted. 
FO_RENAME     A group of files has been (or is about to be) renamed. 
*/
		[ StructLayout(LayoutKind.Sequential)]
		private struct SHFILEOPSTRUCT
		{
			public IntPtr hwnd;//A window to use as the parent of any message boxes or dialog boxes the function displays. 
			public FO_Func wFunc;//A value that indicates which operation to perform. 
			[MarshalAs(UnmanagedType.LPWStr)]
			public string pFrom;
			[MarshalAs(UnmanagedType.LPWStr)]
			public string pTo;
			public ushort fFlags;
			public bool fAnyOperationsAborted;
			public IntPtr hNameMappings;
			[MarshalAs(UnmanagedType.LPWStr)]
			public string lpszProgressTitle;
		}
		/// <summary>
		/// CharSet.Unicode binds the wide-character entry point, matching the LPWStr strings in
		/// SHFILEOPSTRUCT.
		/// </summary>
		[ DllImport("shell32.dll",CharSet=CharSet.Unicode)]
		private static extern int SHFileOperation(
			[In] ref SHFILEOPSTRUCT lpFileOp);//结构指针

		/// <summary>
		/// 打开文件夹、文件属性窗口
		/// </summary>
		/// <param name="hParent">调用的父窗体的句柄</param>
		/// <param name="sPath">文件夹或文件完整路径</param>
		/// <returns>操作是否成功</returns>
		public static bool ShowProperty(IntPtr hParent, string sPath, ref string sError)
		{
			// A null or empty path returns true without opening anything.
			if(sPath == null || sPath == string.Empty)
				return true;

			bool bResult = false;

			try
			{
				ShellExecuteInfo info = new ShellExecuteInfo();
				// cbSize tells the shell the size of the structure it was given.
				info.cbSize = System.Runtime.InteropServices.Marshal.SizeOf(info);
				info.lpVerb = "properties";
				info.lpFile = sPath;
				info.nShow = SW_SHOW;
				info.fMask = SEE_MASK_INVOKEIDLIST;
				// sError is set only on an exception; a false result from ShellExecuteEx leaves it
				// unchanged.
				bResult = ShellExecuteEx(ref info);
			}
			catch	(Exception exp)
			{
				sError = exp.Message;
				bResult = false;
			}

			return bResult;
		}
		/// <summary>
		/// 获取窗口的句柄
		/// </summary>
		/// <param name="sWindowTitle"></param>
		/// <param name="sError"></param>
		/// <returns></returns>
		public static IntPtr GetWindowHandle(string sWindowTitle, ref string sError)
		{
			if(sWindowTitle == null || sWindowTitle == string.Empty)
				return IntPtr.Zero;

			try
			{
				// Zero parent and child search the top-level windows, and a null class matches any
				// class, so only the exact title decides. IntPtr.Zero means no window matched.
				return FindWindowEx(IntPtr.Zero,IntPtr.Zero, null, sWindowTitle);
			}
			catch(Exception exp)
			{
				sError = exp.Message;
			}
			return IntPtr.Zero;
		}
		/// <summary>
		/// 执行dos命令
		/// </summary>
		/// <param name="sCmd">--完整的命令</param>
		/// <param name="sError">--错误信息</param>
		/// <returns>--是否执行成功</returns>
		public static bool ExecuteCmd(string sCmd, ref string sError)
		{
			STARTUPINFO aInfo = new STARTUPINFO();
			PROCESS_INFORMATION pInfo = new PROCESS_INFORMATION();
			try
			{
				// With no application name, the first token of sCmd is taken as the program. The
				// command line is passed as a StringBuilder because CreateProcess may write into
				// that buffer.
				if (!CreateProcess(null,new System.Text.StringBuilder(sCmd),null,
					null,false,0,null,
					null,ref aInfo,ref pInfo))
				{throw new Exception("Open " + sCmd + " failed.");}

				uint nExitCode = 0;
				// Blocks the calling thread until the process ends or 0x7fffffff ms (about 24.8
				// days) pass.
				WaitForSingleObject(pInfo.hProcess, 0x7fffffff);
				GetExitCodeProcess(pInfo.hProcess, ref nExitCode);        
				// Both handles from CreateProcess are closed here. Once the process has run, the
				// result is true whatever its exit code.
				CloseHandle(pInfo.hProcess);
				CloseHandle(pInfo.hThread);
			}
			catch(Exception exp)
			{
				sError = exp.Message;
				return false;
			}

			return true;
		}
		/// <summary>
		/// 操作文件
		/// </summary>
		/// <param name="sSource">源文件的全路径</param>
		/// <param name="sTarget">目标文件的全路径</param>
		/// <param name="fo">操作方式</param>
		/// <param name="sError">操作失败的原因</param>
		/// <returns>是否成功</returns>
		public static bool OperateFiles(string sSource, string sTarget, FO_Func fo, ref string sError)
		{
			bool bIsOK = false;

			// pFrom and pTo are lists ended by two null characters. Marshaling adds one and this
			// adds the second, so each names a single path.
			sSource += '\0';
			sTarget += '\0';

			try
			{
				// FO_ values 1 to 4 select the operation in wFunc, while FOF_ values are flags for
				// fFlags. _ShFile is static and hwnd is never set, so any dialog shown has no
				// owner window.
				_ShFile.wFunc		=		fo;
				// Only FOF_ALLOWUNDO is set, so the shell may still show its own confirmation and
				// progress dialogs.
				_ShFile.fFlags		=		(ushort)(FO_Func.FOF_ALLOWUNDO);
				_ShFile.pFrom		=		sSource;
				_ShFile.pTo = sTarget;

				int iRet = SHFileOperation(ref _ShFile);
				// Any non-zero return counts as failure. sError is set only when an exception is
				// thrown.
				bIsOK = iRet == 0;
			}
			catch (Exception exp)
			{
				sError = exp.Message;
			}

			return bIsOK;
		}
	}
}
