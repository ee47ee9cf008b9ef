using System.Collections;

namespace BradaNix.Reports {
	/// <summary>
	/// One row per attached image in PrePlanAR.Images: its name above its picture, laid out as
	/// FloorPlansAndSketches2.
	/// </summary>
	public class ImageAttachments2 : FloorPlansAndSketches2 {
		/// <summary>
		/// Each key is the name of an attached image and each value its System.Drawing.Image.
		/// </summary>
		public virtual Hashtable Images {
			get { return Sketches; }
			set { Sketches = value; }
		}
	}
}
