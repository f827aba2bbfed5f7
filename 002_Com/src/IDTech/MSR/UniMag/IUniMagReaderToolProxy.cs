using System;
using Android.Runtime;

namespace IDTech.MSR.UniMag {

	// Metadata.xml XPath interface reference: path="/api/package[@name='IDTech.MSR.uniMag']/interface[@name='uniMagReaderToolProxy']"
	// The reader and the SDK tools only hand this proxy from one to the other; no member of it is
	// called from managed code.
	[global::Android.Runtime.Register ("IDTech/MSR/uniMag/uniMagReaderToolProxy")]
	public interface IUniMagReaderToolProxy : global::Android.Runtime.IJavaObject {
	}
}
