using System.Linq;

namespace TalveVex {
	/// <summary>
	/// Class assembling an actuator combination mainly by its type- and part number.
	/// </summary>
	public class ValveCombinationDecoder : Product {
		/// <summary>
		/// Initializes a new instance of the <see cref="ValveCombinationDecoder"/> class.
		/// Calls the base constructor with all parameters identifying an actuator. Moreover, its translation string is identified.
		/// </summary>
		/// <param name="typeC">The type code of the actuator.</param>
		/// <param name="partNo">The part number of the actuator.</param>
		/// <param name="picKey">The picture key used to identify the actuator picture in the image storage.</param>
		public ValveCombinationDecoder(string typeC, string partNo, string picKey)
			: base(partNo, typeC, picKey) {
			// Every combination uses the same translation key, regardless of its type code.
			this.TranslationKey = "valve_zallevia_combination";
		}

		/// <summary>
		/// The string identifying the valve.
		/// </summary>
		private string valve;

		/// <summary>
		/// The string identifying the actuator.
		/// </summary>
		private string actuator;

		/// <summary>
		/// Holds the double acting state of this combination object.
		/// </summary>
		private bool doubleActing;

		/// <summary>
		/// Gets the valve part number.
		/// </summary>
		/// <value>The valve.</value>
		public string Valve {
			get { return this.valve; }
		}

		/// <summary>
		/// Gets the actuator part number.
		/// </summary>
		/// <value>The actuator.</value>
		public string Actuator {
			get { return this.actuator; }
		}

		/// <summary>
		/// Gets a value indicating whether this instance is double acting.
		/// </summary>
		/// <value><c>true</c> if this instance is double acting; otherwise, <c>false</c>.</value>
		public bool DoubleActing {
			get { return this.doubleActing; }
		}

		/// <summary>
		/// Writes the parameters needed to assemble the actuator and to process it within the test stand software.
		/// </summary>
		protected override void WriteParameters() {
			// The type code must contain at least three '-' separated fields, or data[2] throws
			// IndexOutOfRangeException. The third field selects the layout.
			string[] data = this.TypeCode.Split('-');
			int index = 0;

			// For any third field other than GGG, FF, GG or WW, index stays 0 and valve and
			// doubleActing are left unset. The actuator is then decoded from the first field.
			if (data[2] == "GGG") {
				this.SetGggStringValve(this.TypeCode, out index);

			} else if (data[2] == "FF") {
				// for the first generation VZBC16
				// for the first generation VZBC60 i.e. FF-05-G12-001-RS-X131-X067
				this.SetFfVZBCStringValve(this.TypeCode, out index);
			} else if (data[2] == "GG" || data[2] == "WW") {
				// for second generation VZBC16
				this.SetGgWwStringValve(this.TypeCode, out index);
			}

			// The actuator field must have at least 2 characters, or Substring(2) throws;
			// everything after the first two characters is taken as the size.
			string size = data[index].Substring(2);
			string sk = this.GetSizeKey(size);

			// An "S" in the actuator field adds data[index + 3] to the actuator string, so the
			// code must have four fields from index onward. Otherwise only three are read.
			if (data[index].Contains("S")) {
				// Example: size key "0016", data[index+2] "5", data[index+1] "G12", data[index+3]
				// "X" gives "DAPS-0016-05-G12SX". The "0" literal prefixes the third segment.
				this.actuator = string.Format("DAPS-{0}-0{1}-{2}S{3}", sk, data[index + 2], data[index + 1], data[index + 3]);
			} else {
				this.actuator = string.Format("DAPS-{0}-0{1}-{2}", sk, data[index + 2], data[index + 1]);
			}
		}

		/// <summary>
		/// Sets the string of a valve from generation 1.
		/// </summary>
		/// <param name="typeC">The type string.</param>
		/// <param name="index">The index.</param>
		private void SetGggStringValve(string typeC, out int index) {
			// The first seven fields form the valve string, and field 7 starts the actuator. The
			// code needs at least eight fields.
			string[] data = typeC.Split('-');

			// setting the valve string
			this.valve = string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6}", data[0], data[1], data[2], data[3], data[4], data[5], data[6]);

			// setting the actuator parameters
			if (data[7].Contains("S")) {
				// An "S" anywhere in the actuator field marks a non double acting combination.
				this.doubleActing = false;
			} else {
				this.doubleActing = true;
			}

			index = 7;
		}

		/// <summary>
		/// Sets the string of a valve from generation 2.
		/// </summary>
		/// <param name="typeC">The type.</param>
		/// <param name="index">The index.</param>
		private void SetGgWwStringValve(string typeC, out int index) {
			// This layout has one more valve field: fields 0 to 7 form the valve, and the actuator
			// starts at field 8.
			string[] data = typeC.Split('-');

			// setting the valve string
			this.valve = string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6}-{7}", data[0], data[1], data[2], data[3], data[4], data[5], data[6], data[7]);

			// setting the actuator parameters
			if (data[8].Contains("S")) {
				this.doubleActing = false;
			} else {
				this.doubleActing = true;
			}

			index = 8;
		}

		/// <summary>
		/// Sets the string of a valve from the VZBC16.
		/// </summary>
		/// <param name="typeC">The type.</param>
		/// <param name="index">The index.</param>
		private void SetFfVZBCStringValve(string typeC, out int index) {
			string[] data = typeC.Split('-');
			// This uses the same layout as GGG: seven valve fields, with the actuator at field 7.
			this.valve = string.Format("{0}-{1}-{2}-{3}-{4}-{5}-{6}", data[0], data[1], data[2], data[3], data[4], data[5], data[6]);
			if (data[7].Contains("S")) {
				this.doubleActing = false;
			} else {
				this.doubleActing = true;
			}
			index = 7;
		}

		/// <summary>
		/// Gets the size key.
		/// </summary>
		/// <param name="size">The size.</param>
		/// <returns>Returns a key to identify the size.</returns>
		private string GetSizeKey(string size) {
			int length = size.Length;

			string sizeKey = string.Empty;

			// Pads the size to four characters, for example "16" becomes "0016". A size of length
			// 0 or more than 4 returns an empty string, which gives an empty size segment in the
			// actuator string.
			switch (length) {
				case 1:
					sizeKey = string.Format("000{0}", size);
					break;
				case 2:
					sizeKey = string.Format("00{0}", size);
					break;
				case 3:
					sizeKey = string.Format("0{0}", size);
					break;
				case 4:
					sizeKey = size;
					break;
			}

			return sizeKey;
		}
	}
}
