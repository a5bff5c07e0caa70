// Stand-in for the maker's string library (XRString), which cannot be had on these machines: a native
// string of UTF-16 characters with the members that XRStringToString calls, and Create, which the
// device stand-ins use to hand the form text such as a model or serial number.
using System.Runtime.InteropServices;
using System.Text;

namespace EncodeFiles
{
	public unsafe struct XRString
	{
		private int m_length;

		private char* m_data;

		public static XRString* Create(string text)
		{
			XRString* str = (XRString*)Marshal.AllocHGlobal(sizeof(XRString));
			str->m_length = text.Length;
			str->m_data = (char*)Marshal.StringToHGlobalUni(text);
			return str;
		}

		public static int GetLength(XRString* str)
		{
			return str->m_length;
		}

		public static char* GetData(XRString* str)
		{
			return str->m_data;
		}

		/// <summary>
		/// Converts the zero-terminated characters into the system's ANSI text, the encoding that
		/// Marshal.PtrToStringAnsi reads (UTF-8 under Mono), writing at most size - 1 bytes so the
		/// destination stays terminated. The flags select the maker's conversion and are not needed here.
		/// </summary>
		public static int ConvertToAnsi(long flags, char* data, sbyte* dest, int size)
		{
			int length = 0;
			while (data[length] != '\0')
			{
				length++;
			}
			int charsUsed;
			int bytesUsed;
			bool completed;
			Encoding.Default.GetEncoder().Convert(data, length, (byte*)dest, size - 1, true, out charsUsed, out bytesUsed, out completed);
			return bytesUsed;
		}
	}
}
