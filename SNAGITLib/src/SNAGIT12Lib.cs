/*
 * Declares two enums that carry a COM type library's image and video file-type codes, marked with
 * TypeIdentifier so the runtime treats them as equivalent to that library's own types.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SNAGITLib
{
	/// <summary>
	/// Every member gives its integer explicitly, so values survive reordering; the sequence has
	/// gaps.
	/// </summary>
	[GuidAttribute("B98CEF66-B0A7-4A4E-B670-A3EBBFEC62B1"), TypeIdentifierAttribute("49A23F8B-91B7-49AB-8DC3-8E4F56FCB17A", "SNAGITLib.snagImageFileType")]
	public enum snagImageFileType
	{
		siftUnknown = -1,
		siftBMP = 0,
		siftTIFF = 2,
		siftJPEG = 3,
		siftGIF = 4,
		siftPNG = 5,
		siftTGA = 6,
		siftRAS = 7,
		siftWMF = 9,
		siftEPS = 11,
		siftOS2 = 17,
		siftWFX = 18,
		siftEMF = 19,
		siftWPG = 20,
		siftPSD = 21,
		siftICO = 22,
		siftCUR = 23,
		siftPDF = 24,
		siftSNAG = 25,
		siftMHT = 27,
	}

	[GuidAttribute("AE9BDC3A-1FFD-4B42-8FAF-B408FCC269B9"), TypeIdentifierAttribute("49A23F8B-91B7-49AB-8DC3-8E4F56FCB17A", "SNAGITLib.snagVideoFileType")]
	public enum snagVideoFileType
	{
		/// <summary>
		/// As in the image enum, -1 stands for unknown.
		/// </summary>
		svftUnknown = -1,
		svftMP4 = 0,
	}
}
