namespace TalveVex {
	/// <summary>
	/// Class is an abstract representation of a test report for a single process valve.
	/// </summary>
	public class Valve : IValve, IProduct {
		/// <summary>
		/// Initializes a new instance of the <see cref="Valve"/> class.
		/// </summary>
		/// <param name="normallyClosed">Determines if the valve is a closed valve.<para>True if this valve is a normally closed valve.</para></param>
		/// <param name="breakAwayTorque">The break away torque of the valve.</param>
		/// <param name="safetyFactor">The safety factor of the valve.</param>
		/// <param name="resetTorqueFactor">The reset torque factor of the valve.</param>
		/// <param name="flangeType">The key indicates the type of the flange that is mounted onto the valve.</param>
		/// <param name="widthAcrossFlats">The width across the flats of the valve.</param>
		/// <param name="typeTransString">A string identifying the translation in the translations file.</param>
		public Valve(bool normallyClosed, double breakAwayTorque, float safetyFactor, float resetTorqueFactor, string flangeType, int widthAcrossFlats, string typeTransString) {
			// Only the fields listed here are set; partNumber, typeCode and pictureKey keep their
			// "-", "-" and empty defaults until SetValues is called.
			this.FlangeKey = flangeType;
			// Goes through the property setters, so WritePoints runs once for the safety factor
			// and once for the reset factor while the object is still partly built. An override
			// must cope with unset fields and a zero break away torque at this point.
			this.SafetyFactor = safetyFactor;
			this.ResetTorqueFactor = resetTorqueFactor;
			// Assigned to the field directly, so WritePoints is not triggered a third time here.
			// If this line moves above the two factor setters, the earlier WritePoints calls see
			// the real torque.
			this.breakAwayTorque = breakAwayTorque;
			this.WidthAcrossFlats = widthAcrossFlats;
			// Set on the field so IsNormallyClosedChanged is not raised during construction. No
			// handler could be attached yet in any case.
			this.isNormallyClosed = normallyClosed;
			this.translationKey = typeTransString;

			//If valve is normally closed, choose above string
			if (normallyClosed) {
				// IsNormallyClosed sets the same key again when the normal position changes.
				this.normallyPositionTranslationString = "valve_Ruhestellung_Geschlossen";
			} else {
				//If valve is normally open, choose below string
				this.normallyPositionTranslationString = "valve_Ruhestellung_Offen";
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="Valve"/> class.
		/// </summary>
		public Valve() {
			// Assigned to the fields, not the properties, so the parameterless constructor never
			// calls WritePoints. The flange key, translation keys and point arrays stay null.
			this.breakAwayTorque = 0.0;
			this.safetyFactor = 0.0F;
		}

		/// <summary>
		/// Holds the part number of the valve.
		/// </summary>
		private string partNumber = "-";

		/// <summary>
		/// Holds the type of the valve.
		/// </summary>
		private string typeCode = "-";

		/// <summary>
		/// Holds the picture key of the actuators image.
		/// </summary>
		private string pictureKey = string.Empty;

		/// <summary>
		/// A delegate that is identifying the method signature that is needed to written points data to the dictionaries.
		/// </summary>
		protected delegate void IsNormallyClosedChangedHandler();

		/// <summary>
		/// Occurs when the normally position changes.
		/// </summary>
		protected event IsNormallyClosedChangedHandler IsNormallyClosedChanged;

		/// <summary>
		/// Identify the flange key of the flange which is used on the valve.
		/// </summary>
		private string flangeKey;

		/// <summary>
		/// Gets or sets the key of the flange that is used on this valve.
		/// </summary>
		/// <value>The key of the flange.</value>
		public string FlangeKey {
			get { return flangeKey; }
			set { flangeKey = value; }
		}

		/// <summary>
		/// Holds the break away torque of the valve.
		/// The break away torque is used to calculate curves that have to be drawn.
		/// </summary>
		private double breakAwayTorque;

		/// <summary>
		/// Gets or sets the break away torque of the valve.
		/// </summary>
		/// <value>The break away torque.</value>
		public double BreakAwayTorque {
			get { return this.breakAwayTorque; }
			set {
				this.breakAwayTorque = value;
				// Every change recomputes the curve points, including when the new value equals
				// the old one.
				this.WritePoints();
			}
		}

		/// <summary>
		/// Holds the safety factor of the valve.
		/// The safety factor is used to calculate curves that have to be drawn.
		/// </summary>
		private float safetyFactor;

		/// <summary>
		/// Stores the safety factor of the valve.
		/// </summary>
		public float SafetyFactor {
			get { return this.safetyFactor; }
			set {
				this.safetyFactor = value;
				// Recomputed on each assignment; see BreakAwayTorque.
				this.WritePoints();
			}
		}

		/// <summary>
		/// Holds the reset torque factor of the valve.
		/// The reset torque factor is used to calculate curves that have to be drawn.
		/// </summary>
		private float resetTorqueFactor;

		/// <summary>
		/// Stores the reset torque factor of the valve.
		/// </summary>
		public float ResetTorqueFactor {
			get { return this.resetTorqueFactor; }
			set {
				this.resetTorqueFactor = value;
				// Recomputed on each assignment; see BreakAwayTorque.
				this.WritePoints();
			}
		}

		/// <summary>
		/// Holds the width across the flats of the valve.
		/// The width across the flats determines which angle the tester has to drive after clamping the valve.
		/// </summary>
		private int widthAcrossFlats;

		/// <summary>
		/// Gets or sets the width of the valve that is needed to determine the angle after clamping.
		/// </summary>
		/// <value>The width of the valve.</value>
		public int WidthAcrossFlats {
			get { return this.widthAcrossFlats; }
			set { this.widthAcrossFlats = value; }
		}

		/// <summary>
		/// Identify the string to translate the normal position of the valve.
		/// </summary>
		private string normallyPositionTranslationString;

		/// <summary>
		/// Gets the normally position translation string.
		/// </summary>
		/// <value>The  normally position translation string.</value>
		public string NormallyPositionTranslationString {
			get { return normallyPositionTranslationString; }
		}

		/// <summary>
		/// Get or sets the reference to the dictionary storing points to be drawn on the screen in order of the resulting curve.
		/// X-values are stored in the Keys-list, the according Y Values are stored within the Value-list.
		/// </summary>
		/// <value>The data.</value>
		private double[] valvePoints;

		/// <summary>
		/// Get or sets the reference to the dictionary storing points to be drawn on the screen in order of the resulting curve.
		/// X-values are stored in the Keys-list, the according Y Values are stored within the Value-list.
		/// </summary>
		/// <value>The data.</value>
		public double[] ValvePoints {
			// Stays null until a derived WritePoints assigns it, so callers must allow for null on
			// a plain Valve.
			get { return valvePoints; }
			protected set { valvePoints = value; }
		}


		/// <summary>
		/// Get or sets the reference to the dictionary storing points to be drawn on the screen in order of the resulting curve.
		/// X-values are stored in the Keys-list, the according Y Values are stored within the Value-list.
		/// </summary>
		/// <value>The data.</value>
		private double[] safetyPoints;

		/// <summary>
		/// Get or sets the reference to the dictionary storing points to be drawn on the screen in order of the resulting curve.
		/// X-values are stored in the Keys-list, the according Y Values are stored within the Value-list.
		/// </summary>
		/// <value>The data.</value>
		public double[] SafetyPoints {
			get { return safetyPoints; }
			protected set { safetyPoints = value; }
		}

		/// <summary>
		/// Get or sets the reference to the dictionary storing points to be drawn on the screen in order of the resulting curve.
		/// X-values are stored in the Keys-list, the according Y Values are stored within the Value-list.
		/// </summary>
		/// <value>The data.</value>
		private double[] resetTorquePoints;

		/// <summary>
		/// Get or sets the reference to the dictionary storing points to be drawn on the screen in order of the resulting curve.
		/// X-values are stored in the Keys-list, the according Y Values are stored within the Value-list.
		/// </summary>
		/// <value>The data.</value>
		public double[] ResetTorquePoints {
			get { return resetTorquePoints; }
			protected set { resetTorquePoints = value; }
		}

		/// <summary>
		/// Indicate if this is a closed valve.
		/// </summary>
		private bool isNormallyClosed;

		/// <summary>
		/// Gets or sets a value indicating whether this instance is normally closed.
		/// </summary>
		/// <value><c>true</c> if this instance is normally closed; otherwise, <c>false</c>.</value>
		public bool IsNormallyClosed {
			get { return isNormallyClosed; }
			set {
				// The event is raised only on a real change. Assigning the same value twice does
				// nothing.
				if (value != this.isNormallyClosed) {
					this.isNormallyClosed = value;
					this.normallyPositionTranslationString = value ? "valve_Ruhestellung_Geschlossen" : "valve_Ruhestellung_Offen";
					// The null check is needed because invoking an event with no subscribers would
					// throw NullReferenceException.
					if (IsNormallyClosedChanged != null) {
						IsNormallyClosedChanged();
					}
				}
			}
		}

		/// <summary>
		/// Gets the part number.
		/// </summary>
		/// <value>The part number.</value>
		public string PartNumber {
			get {
				return this.partNumber;
			}
		}

		/// <summary>
		/// Gets the type code.
		/// </summary>
		/// <value>The type code.</value>
		public string TypeCode {
			get {
				return this.typeCode;
			}
		}

		/// <summary>
		/// Gets the picture of the actuator.
		/// </summary>
		/// <value>The picture.</value>
		public string PictureKey {
			get {
				return this.pictureKey;
			}
		}

		/// <summary>
		/// Identify the string to translate a standard non-specific valve part type string.
		/// </summary>
		private string translationKey;

		/// <summary>
		/// Gets the representing translation key.
		/// </summary>
		/// <value>The representing translation key.</value>
		public string TranslationKey {
			get { return translationKey; }
		}

		/// <summary>
		/// Sets the values.
		/// </summary>
		/// <param name="partNo">The part number.</param>
		/// <param name="type">The type.</param>
		/// <param name="picKey">The pic key.</param>
		public void SetValues(string partNo, string type, string picKey) {
			// Values are stored as given with no validation; ResetValues restores the "-"
			// placeholders.
			this.partNumber = partNo;
			this.typeCode = type;
			this.pictureKey = picKey;
		}

		/// <summary>
		/// Resets the values.
		/// </summary>
		public void ResetValues() {
			this.partNumber = "-";
			this.typeCode = "-";
			this.pictureKey = string.Empty;
		}

		/// <summary>
		/// Writes the points.
		/// x-achsis is angle, y-axis is torque
		/// </summary>
		protected virtual void WritePoints() {
		}

		/// <summary>
		/// Writes the valve, safety and reset torque points for 0° to 90° in 10° steps from the torque
		/// profile of a valve type (fractions of the break away torque, seat at 0°).
		/// A normally open valve has its seat at 90°, so the profile is mirrored. The reset torque is
		/// non-zero at the seat and the point next to it only.
		/// </summary>
		/// <param name="profile">Ten fractions of the break away torque, for 0°, 10° … 90°.</param>
		protected void WritePoints(double[] profile) {
			double[] valvePoints = new double[10];
			double[] safetyPoints = new double[10];
			double[] resetTorquePoints = new double[10];
			for (int i = 0; i < 10; i++) {
				valvePoints[i] = (this.IsNormallyClosed ? profile[i] : profile[9 - i]) * this.BreakAwayTorque;
				safetyPoints[i] = valvePoints[i] * this.SafetyFactor;
			}
			// Reseating needs the safety torque raised by the reset factor at the seat and the point
			// next to it, so the chart can draw it; elsewhere no reset torque.
			foreach (int i in this.IsNormallyClosed ? new[] { 0, 1 } : new[] { 8, 9 }) {
				resetTorquePoints[i] = safetyPoints[i] * (1 + this.ResetTorqueFactor);
			}
			this.ValvePoints = valvePoints;
			this.SafetyPoints = safetyPoints;
			this.ResetTorquePoints = resetTorquePoints;
		}
	}
}
