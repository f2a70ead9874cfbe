/*
 * Declares P/Invoke entry points into novinlock.dll, which .NET loads on the first call into it.
 * DeviceInterface queries the device, reads and writes its memory, and encrypts or decrypts
 * strings, with most calls taking the sVID and sPWD strings. ConvertTypes wraps two private
 * string-conversion imports. Strings cross as BSTRs, and each ref string parameter receives its
 * result from the native side. Device calls report a UInt16 status that GetErrorDescription can
 * turn into text.
 */
using System;
namespace GetStarted {
	/// <summary>
	/// Serves only as a container: the constructor does nothing, and every member lives in the
	/// static nested classes.
	/// </summary>
	public class NovinLock {
		public NovinLock() {
		}
		/// <summary>
		/// Each method is a static extern with no managed body, so any checking of arguments
		/// happens inside the native library.
		/// </summary>
		public class DeviceInterface {
			#region DeviceFunctions
			/// <summary>
			/// sPID is passed by ref, so the string the native side returns replaces the caller's
			/// variable.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_GetPID")]
			public static extern UInt16 GetPID([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPWD, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sPID);
			/// <summary>
			/// The byte is written back through the ref parameter, and the return value carries
			/// only the status.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_GetNET")]
			public static extern UInt16 GetNET(ref byte bNET);
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_GetSerial")]
			public static extern UInt16 GetSerial([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sSerial);
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_GetVersion")]
			public static extern UInt16 GetVersion([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sVersion);
			/// <summary>
			/// The size comes back through wMemorySize, and the status through the return value.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_GetMemorySize")]
			public static extern UInt16 GetMemorySize(ref UInt16 wMemorySize);
			/// <summary>
			/// Takes no arguments, so its status return is the whole result.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_GetDeviceReady")]
			public static extern UInt16 GetDeviceReady();
			/// <summary>
			/// Address is a UInt16, so the type alone limits it to 0–65535.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_SetDataByte")]
			public static extern UInt16 SetDataByte([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPWD, UInt16 Address, byte Data);
			/// <summary>
			/// Takes a start address, a length, the block as a string, and a separate sDefChar
			/// string, all passed with the same credentials.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_SetDataBlockStr")]
			public static extern UInt16 SetDataBlockStr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPWD, UInt16 StartAddress, UInt16 DataLength, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDataBlock, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sDefChar);
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_GetDataByte")]
			public static extern UInt16 GetDataByte([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPWD, UInt16 Address, ref byte Data);
			/// <summary>
			/// Reads DataLength bytes starting at StartAddress and returns them as a string through
			/// sDataBlock.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_GetDataBlockStr")]
			public static extern UInt16 GetDataBlockStr([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPWD, UInt16 StartAddress, UInt16 DataLength, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sDataBlock);
			/// <summary>
			/// The plain string goes in sPData with a Repetition count, and the result arrives in
			/// sCData.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_GetEncryption")]
			public static extern UInt16 GetEncryption([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPWD, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPData, UInt16 Repetition, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sCData);
			/// <summary>
			/// Mirrors GetEncryption with the roles swapped: sCData goes in and sPData comes out.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_GetDecryption")]
			public static extern UInt16 GetDecryption([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sVID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sPWD, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sCData, UInt16 Repetition, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sPData);
			/// <summary>
			/// Takes a status returned by the other calls, and itself returns a status as well.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_GetErrDescription")]
			public static extern UInt16 GetErrorDescription(UInt16 NL_Status, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string sErrDesc);
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_SetDeviceType")]
			public static extern UInt16 SetDeviceType(UInt16 wDeviceType);
			#endregion
		}
		/// <summary>
		/// Its imports are private, so callers reach them only through the two public wrappers.
		/// </summary>
		public class ConvertTypes {
			#region ConvertFunctions
			/// <summary>
			/// A byte[] is blittable and is pinned during the call, so bytes the native side writes
			/// into BTArr are visible to the caller afterwards.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_ConvDNStringToBTArray")]
			private static extern bool NL_DNStringToBTArray([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string DNStr, byte[] BTArr, UInt16 BTArrLen);
			[System.Runtime.InteropServices.DllImport("novinlock.dll", EntryPoint = "NL_ConvPWStringToDNString")]
			private static extern bool NL_PWStringToDNString([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string PWStr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref string DNStr);
			/// <summary>
			/// The caller must allocate BTArr first, because its length is passed on; a 16-byte
			/// array sends 16. A null array throws at .Length before the native call, and
			/// Convert.ToUInt16 throws OverflowException for arrays longer than 65535.
			/// </summary>
			public static bool FromDNStringToBTArray(string DNStr, ref byte[] BTArr) { return (NL_DNStringToBTArray(DNStr, BTArr, Convert.ToUInt16(BTArr.Length))); }
			/// <summary>
			/// Forwards both arguments unchanged, and the converted string comes back through
			/// DNStr.
			/// </summary>
			public static bool FromPWStringToDNString(string PWStr, ref string DNStr) { return (NL_PWStringToDNString(PWStr, ref DNStr)); }
			#endregion
		}

	}
}
