// Stand-in for the maker's exception type (XRException), which cannot be had on these machines: it
// holds the message that XRException2Exception reads. No stand-in here raises one.
namespace EncodeFiles
{
	public unsafe struct XRException
	{
#pragma warning disable 0649
		private XRString* m_message;
#pragma warning restore 0649

		public static XRString* GetMessage(XRException* ex)
		{
			return ex->m_message;
		}
	}
}
