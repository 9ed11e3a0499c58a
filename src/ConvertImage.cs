/*
 * Converts a System.Drawing Image into an OLE IPictureDisp by subclassing AxHost to reach its
 * protected static conversion helper.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using stdole;

namespace CalmeVia
{
	public sealed class ConvertImage : AxHost
	{
		private ConvertImage() : base(null) {}
		public static IPictureDisp Convert(Image image)
		{
			return (IPictureDisp)GetIPictureDispFromPicture(image);
		}
	}
}
