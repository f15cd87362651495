using System;

namespace FenlaTix.Utilerias.QrCodeGenerator
{
    /// <summary>
    /// Derives from ArgumentException, so handlers catching ArgumentException also catch it.
    /// </summary>
    public class DataTooLongException : ArgumentException
	{
		/*---- Constructor ----*/
		
		// Creates an instance with the given message text.
		public DataTooLongException(string message)
			: base(message) {}
	}
}
