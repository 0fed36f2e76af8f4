/*
 * Runs a Windows Forms wizard that sizes a rotary actuator for a ball or butterfly valve. The user
 * enters valve data (valve type, breakaway torque, rest position, flange and width across flats)
 * and application data (pressure, safety factor, reset torque factor, single or double acting).
 * The form exposes these values as properties through its interfaces to DataSource and
 * ActuatorManager. A recalculation goes from result_page_2_required through
 * CalculateResultRefreshUI: it rebuilds the Valve, asks the manager for actuators and additional
 * parts, then redraws the result list. Setting SelectedActuatorIdentCode runs
 * selected_actuator_changed, which refills the accessories grid, diagram, links and picture for
 * that actuator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace TalveVex
{
	public partial class MainForm : Form, IApplicationData, IActiveApplicationData, IResultRepresentation
	{
		/// <summary>
		/// Sorted link table; ShowAddToBasketDialog reads the keys "basket" and "partForBasket"
		/// from the list it is given.
		/// </summary>
		private SortedList<string, string> hypLinks = null;
		/// <summary>
		/// Portal code, loaded from the application settings in the constructor and read or
		/// replaced through PortalCode.
		/// </summary>
		private string portCode;
		private string language;
		/// <summary>
		/// Created in the constructor before ChangeUiLanguage runs, because TranslateAll hides it
		/// and assigns its text to the safety-factor label and combo box.
		/// </summary>
		private ToolTip safetyFactorTip = null;
		private string toolTipText;
		/// <summary>
		/// Type name of the chosen catalogue valve; it stays null until a value is assigned, and an
		/// empty string is treated as no catalogue valve.
		/// </summary>
		private string selectedZalleviaValve;
		/// <summary>
		/// Code of the chosen actuator. It is the key into ResultListWithAdditionalParts and both
		/// actuator decoder dictionaries, and a "DFPD" prefix enables the Namur options.
		/// </summary>
		private string selectedActuatorTypeCode;
		/// <summary>
		/// Stays false during constructor setup, so result_page_2_required ignores control events
		/// raised while the default lists are being filled.
		/// </summary>
		private bool isInit = false;
		private DataSource dataSource = null;
		/// <summary>
		/// Rebuilt by RefreshValve before each calculation, then passed to the actuator manager and
		/// the PDF certificate.
		/// </summary>
		private Valve valve;
		private ActuatorManager actuatorManager;
		/// <summary>
		/// Bound to dgvAccessories through a BindingSource, so Add, Remove and Clear show at once
		/// in the grid; the same list is handed to the shopping basket.
		/// </summary>
		private BindingList<Accessories> accessories;
		private IContainer components;
		private TabControl tabControlMain;
		private TabPage tabPage2;
		private TabPage tabPage3;
		private Label lblBalkenActuatorText;
		private Label lblValveTitle;
		private PictureBox pictureBox1;
		private PictureBox pictureBox2;
		private Panel panelPage1;
		private Label lblApplicationDATATitle;
		private RadioButton rbtnSingleAct;
		private RadioButton rbtnDoubleAct;
		private Panel panelPage3;
		private Label lblActuatorSelectionTitle;
		private Label lblResultOptionsTitle;
		private Label lblProductPicturTitle;
		private LinkLabel llblShoppingCart;
		private LinkLabel llblAccesoiries;
		private LinkLabel llblDoc;
		private LinkLabel llblCAD;
		private LinkLabel llblDataSheet;
		private Panel panelPage1Buttons;
		private Panel panelPage4Buttons;
		private MenuStrip menuStrip1;
		private Label lblApplicationType;
		private Panel panelBackGround;
		private Label lblBalkenValveText;
		private TableLayoutPanel tableLayoutPanel1;
		private Panel panelFlangeData;
		private CheckBox ckbActivateFlanges;
		private Label lblFlangeCode;
		private ComboBox comboBoxFlangeCode;
		private Label lblResultText;
		private Label lblFlangeAF;
		private Label lblAddPartsTitle;
		private PictureBox pictureBox4;
		private PictureBox pictureBox3;
		private ComboBox comboBoxSW;
		private UCUpDown ucBreakAwayTorque;
		private Label lblBreakAway;
		private PictureBox pbActPic;
		private RadioButton rbtnNormOpened;
		private RadioButton rbtnNormClosed;
		private Label lblNormalTitle;
		private TableLayoutPanel tableLayoutPanelErgebnisse;
		private Panel panelRow_1;
		private Label lblColumn_4;
		private Label lblColumn_3;
		private Label lblColumn_2;
		private Label lblColumn_1;
		private Panel panelRow_4;
		private Label labelR4_4;
		private Label labelR4_3;
		private Label labelR4_2;
		private Label labelR4_1;
		private PictureBox pictureBox8;
		private RadioButton radioButtonRow_4;
		private Panel panelRow_3;
		private Label labelR3_4;
		private Label labelR3_3;
		private Label labelR3_2;
		private Label labelR3_1;
		private PictureBox pictureBox7;
		private RadioButton radioButtonRow_3;
		private Panel panelRow_2;
		private Label labelR2_4;
		private Label labelR2_3;
		private Label labelR2_2;
		private Label labelR2_1;
		private PictureBox pictureBox6;
		private RadioButton radioButton_Row2;
		private Label labelR1_4;
		private Label labelR1_3;
		private Label labelR1_2;
		private Label labelR1_1;
		private PictureBox pictureBox5;
		private RadioButton radioButtonRow_1;
		private Label lblColumn_5;
		private Label labelR4_5;
		private Label labelR3_5;
		private Label labelR2_5;
		private Label labelR1_5;
		private ColoredBorderLabel lblBalkenValve;
		private ColoredBorderLabel lblBalkenActuator;
		private ColoredBorderPanel borderPanel_butterflyValve;
		private ColoredBorderPanel borderPanel_ballValve;
		private ColoredBorderPanel borderPanel_doubleAct;
		private ColoredBorderPanel borderPanel_singleAct;
		private ColoredBorderPanel borderPanel_valveData;
		private ColoredBorderPanel borderPanel_opMode;
		private ColoredBorderPanel borderPanel_resultTable;
		private ColoredBorderPanel borderPanel_productPicture;
		private ColoredBorderPanel borderPanel_resultOptions;
		private ColoredBorderPanel borderPanel_resultGraph;
		private ToolStripMenuItem fileToolStripMenuItem1;
		private ToolStripMenuItem exitToolStripMenuItem1;
		private ToolStripMenuItem programToolStripMenuItem1;
		private ToolStripMenuItem languageToolStripMenuItem;
		private ToolStripMenuItem portalToolStripMenuItem;
		private ToolStripMenuItem helpToolStripMenuItem1;
		private ToolStripMenuItem conditionsToolStripMenuItem1;
		private RadioButton rbtnButterfly;
		private RadioButton rbtnBall;
		private Label lblHintNomPressure;
		private ComboBox BallValveComboBox;
		private Button FindBallValveButton;
		private CheckBox UseSpecifiedBallValveCheckBox;
		private Button FindButterflyValveButton;
		private ComboBox ButterflyValveComboBox;
		private CheckBox UseSpecifiedButterflyValveCheckBox;
		private Panel panel1;
		private RoundedButton NextButton;
		private RoundedButton BackButton;
		private Label label1;
		private ColoredBorderPanel borderPanel_appData;
		private Label lblSafetyFactor;
		private ComboBox comboBoxSafety;
		private Label lblApplicationSetting;
		private Label lblOperatingPressure;
		private ComboBox comboBoxPressure;
		private Chart chartResult;
		private Label lblResultTitle;
		private Label lblReseatingFactor;
		private ComboBox comboBoxResetTorqueFactor;
		private RadioButton rbNamurValveWithoutEx4;
		private RadioButton rbNamurValveWithEx4;
		private CheckBox ckbNamurValve;
		private Label lblAccessories;
		private DataGridView dgvAccessories;
		private Label lblModeOfOperation;
		private ColoredBorderPanel coloredBorderPanel2;
		private PictureBox pictureBox10;
		private ColoredBorderPanel coloredBorderPanel1;
		private PictureBox pictureBox9;
		private Label lblValveType;
		private Panel ButterflySelectPanel;
		private Panel BallSelectPanel;
		private RoundedButton btnPrint;
		private TextBox txtAddPartsText;
		private Label lblReseatingFactor2;
		private Label lblSavetyTip;
		private bool isResetTorqueVisible = true;
		private bool isSavetyVisible = true;
		private bool isValveVisible = true;
		private bool isDriveVisible = true;
		private bool isSpringVisible = true;

		/// <summary>
		/// The order of setup matters: the default lists and values are filled while isInit is
		/// false, then the data source and actuator manager are built. Both must exist before
		/// result_page_2_required and ChangeUiLanguage run, because those calls use them. The form
		/// is passed as both constructor arguments of DataSource, once for each data interface it
		/// implements.
		/// </summary>
		public MainForm()
		{
			this.InitializeComponent();

			this.tableLayoutPanel1.BringToFront();
			this.FormClosing += this.form_closing;
			this.ucBreakAwayTorque.IsUnitLabelVisible = true;
			this.lblBalkenActuator.BackColor = Color.White;
			this.lblBalkenActuator.ForeColor = ZalleviaColor.Aterul;
			this.lblBalkenValve.BackColor = ZalleviaColor.Caerul;
			this.lblBalkenValveText.ForeColor = ZalleviaColor.Caerul;
			this.menuStrip1.BackColor = ZalleviaColor.Canul;
			this.portCode = Properties.Settings.Default.PortalCode;
			this.language = Properties.Settings.Default.Language;

			// Sets the shared translator to the stored language before any texts are built.
			Translation.GetTranslation.Language = this.language;

			this.SetDefaultSafetyFactors();
			this.SetDefaultPressureItems();
			this.CreateHyperLinks();
			this.SetDefaultFlangeCodes();
			this.InitDefaultValues();
			this.isInit = true;



			this.BallValveComboBox.DataSource = Data.GetData.ZalleviaBallValves;
			this.BallValveComboBox.DisplayMember = "Type";
			this.ButterflyValveComboBox.DataSource = Data.GetData.ZalleviaButterflyValve;
			this.ButterflyValveComboBox.DisplayMember = "Type";
			this.safetyFactorTip = new ToolTip();
			this.safetyFactorTip.AutoPopDelay = 5000;
			this.safetyFactorTip.InitialDelay = 1000;
			this.safetyFactorTip.ReshowDelay = 500;
			// The form is given as both the application data and the active application data.
			this.dataSource = new DataSource(this, this);
			this.actuatorManager = new ActuatorManager(this.dataSource);

			this.PopulateLanguageSelection();
			// Computes the first result from the default inputs; false skips
			// ReloadActuatorDecoderLists because nothing has changed yet.
			this.result_page_2_required(false);


			this.accessories = new BindingList<Accessories>();

			// The grid's columns are generated from the Accessories properties; the widths below
			// are set by index, and TranslateAll later addresses the columns "PartNo", "Type" and
			// "Designation" by name.
			this.dgvAccessories.DataSource = new BindingSource(this.accessories, null);
			this.dgvAccessories.Columns[0].Width = 150;
			this.dgvAccessories.Columns[1].Width = 268;
			this.dgvAccessories.Columns[2].Width = 150;

			// Called directly because the Language setter only translates when the value changes,
			// and the stored language already equals the field.
			this.ChangeUiLanguage();

			this.panelPage1.Height = 584;
			RegBin.addBinPath("TalveVex");
		}
		/// <summary>
		/// The setter does nothing for an unchanged value; otherwise it switches the shared
		/// translator and rebuilds every visible text.
		/// </summary>
		public string Language
		{
			get
			{
				return this.language;
			}
			set
			{
				if (value != this.language)
				{
					this.language = value;
					Translation.GetTranslation.Language = this.language;
					this.ChangeUiLanguage();
				}
			}
		}

		/// <summary>
		/// Returns the bound list itself, so callers that change it also change the grid.
		/// </summary>
		public IList<Accessories> Accessories
		{
			get
			{
				return this.accessories;
			}
		}

		public string PortalCode
		{
			get
			{
				return this.portCode;
			}
			set
			{
				this.portCode = value;
			}
		}

		/// <summary>
		/// Reads and writes the up-down control; the value is assigned only when it differs from
		/// the current one.
		/// </summary>
		public double BreakawayTorque
		{
			get
			{
				return this.ucBreakAwayTorque.ValueTb;
			}
			set
			{
				if (this.ucBreakAwayTorque.ValueTb != value)
				{
					this.ucBreakAwayTorque.ValueTb = value;
				}
			}
		}

		/// <summary>
		/// True when the ball-valve radio button is checked; false means butterfly valve in
		/// RefreshValve.
		/// </summary>
		public bool IsBallValve
		{
			get
			{
				return this.rbtnBall.Checked;
			}
			set
			{
				if (this.rbtnBall.Checked != value)
				{
					this.rbtnBall.Checked = value;
				}
			}
		}

		public bool IsNormallyClosed
		{
			get
			{
				return this.rbtnNormClosed.Checked;
			}
			set
			{
				if (this.rbtnNormClosed.Checked != value)
				{
					// control_rbtns sets the normally open button to the opposite state.
					this.rbtnNormClosed.Checked = value;
				}
			}
		}

		public bool IsDoubleActing
		{
			get
			{
				return rbtnDoubleAct.Checked;
			}
			set
			{
				if (this.rbtnDoubleAct.Checked != value)
				{
					this.rbtnDoubleAct.Checked = value;
				}
			}
		}

		/// <summary>
		/// The getter returns the displayed text of the selection. The setter accepts any code: a
		/// code not yet in the list is appended first and then selected, so a flange finder result
		/// always becomes the selection.
		/// </summary>
		public string FlangeKey
		{
			get
			{
				return comboBoxFlangeCode.GetItemText(comboBoxFlangeCode.SelectedItem);
			}
			set
			{
				if (this.comboBoxFlangeCode.GetItemText(comboBoxFlangeCode.SelectedItem) != value)
				{
					if (this.comboBoxFlangeCode.Items.Contains(value))
					{
						this.comboBoxFlangeCode.SelectedItem = value;
					}
					else
					{
						this.comboBoxFlangeCode.Items.Add(value);
						this.comboBoxFlangeCode.SelectedItem = value;
					}
				}
			}
		}

		/// <summary>
		/// Converts the selected item directly; with no selection Convert.ToSingle(null) yields 0.
		/// </summary>
		public float SafetyFactor
		{
			get
			{
				return Convert.ToSingle(comboBoxSafety.SelectedItem);
			}
		}

		/// <summary>
		/// Treats the item text as a percentage: it drops the last two characters, parses the rest
		/// in the current culture and divides by 100. For example, the text "50 %" becomes "50",
		/// which gives 0.5. No selection, text shorter than two characters, or an unparsable number
		/// all give 0.
		/// </summary>
		public float ResetTorqueFactor
		{
			get
			{
				try
				{
					float parsedFloat;

					if (float.TryParse(comboBoxResetTorqueFactor.SelectedItem.ToString().Substring(0, comboBoxResetTorqueFactor.SelectedItem.ToString().Length - 2), out parsedFloat))
					{
						return parsedFloat / 100;
					}
					else
					{
						return 0.0f;
					}
				}
				catch (Exception)
				{
					return 0.0f;
				}
			}
		}

		/// <summary>
		/// Parses the selected item's text as a 16-bit integer and widens it to int. The setter
		/// selects the item whose value equals the number written as a string.
		/// </summary>
		public int WidthAcrossFlats
		{
			get
			{
				return Convert.ToInt16(this.comboBoxSW.GetItemText(comboBoxSW.SelectedItem));
			}
			set
			{
				if (this.comboBoxSW.GetItemText(comboBoxSW.SelectedItem) != value.ToString())
				{
					this.comboBoxSW.SelectedItem = value.ToString();
				}
			}
		}

		/// <summary>
		/// True when flanges are activated, or when a Namur valve is requested for a "DFPD"
		/// actuator, the only case in which NamurAccessoryChanged adds parts.
		/// </summary>
		public bool HasAdditionalPart
		{
			get
			{
				return this.ckbActivateFlanges.Checked || (this.ckbNamurValve.Checked && this.SelectedActuatorIdentCode.StartsWith("DFPD"));
			}
		}

		/// <summary>
		/// Reads the numeric Value of the ComboBoxItem at the selected index, so a selection must
		/// exist.
		/// </summary>
		public float Pressure
		{
			get
			{
				return Convert.ToSingle((this.comboBoxPressure.Items[comboBoxPressure.SelectedIndex] as ComboBoxItem).Value);
			}
			set
			{
				// The text comparison is only a shortcut. A value of 6 gives "6 Bar", while
				// TranslateAll writes "6.0 Bar", so the search below still runs and reselects the
				// same item.
				if (this.comboBoxPressure.GetItemText(comboBoxPressure.SelectedItem) != value.ToString(Application.CurrentCulture) + " Bar")
				{
					// The items are ComboBoxItems, so the one whose Value is the pressure is selected;
					// a pressure that is not offered leaves the selection as it is.
					this.comboBoxPressure.SelectedItem = this.comboBoxPressure.Items.Cast<ComboBoxItem>().FirstOrDefault(item => Convert.ToSingle(item.Value) == value) ?? this.comboBoxPressure.SelectedItem;
				}
			}
		}

		/// <summary>
		/// The setter updates the title and shows the Namur controls only for "DFPD" codes. It
		/// always calls selected_actuator_changed, even for an unchanged code, so reassigning the
		/// same code rebuilds the accessories and the picture.
		/// </summary>
		public string SelectedActuatorIdentCode
		{
			get
			{
				return this.selectedActuatorTypeCode;
			}
			set
			{
				if (value != this.selectedActuatorTypeCode)
				{
					this.selectedActuatorTypeCode = value;
					this.lblResultTitle.Text = value;
					this.rbNamurValveWithEx4.Visible = this.selectedActuatorTypeCode.StartsWith("DFPD");
					this.rbNamurValveWithoutEx4.Visible = this.selectedActuatorTypeCode.StartsWith("DFPD");
					this.ckbNamurValve.Visible = this.selectedActuatorTypeCode.StartsWith("DFPD");
				}
				this.selected_actuator_changed();
			}
		}

		/// <summary>
		/// The flange panel is enabled only when flanges are activated and no catalogue valve is
		/// chosen. A "VZAG-" valve forces the normally closed position and disables
		/// coloredBorderPanel1.
		/// </summary>
		public string SelectedZalleviaValve
		{
			get
			{
				return this.selectedZalleviaValve;
			}
			private set
			{
				if (value != this.selectedZalleviaValve)
				{
					this.selectedZalleviaValve = value;
					this.panelFlangeData.Enabled = this.ckbActivateFlanges.Checked && this.selectedZalleviaValve.Equals(string.Empty);
					if (this.selectedZalleviaValve.StartsWith("VZAG-"))
					{
						this.coloredBorderPanel1.Enabled = false;
						this.rbtnNormClosed.Checked = true;
					}
					else
					{
						this.coloredBorderPanel1.Enabled = true;
					}
				}
			}
		}

		/// <summary>
		/// Builds a new valve object from the current control values each time, so it must run
		/// before any calculation that uses this.valve.
		/// </summary>
		public void RefreshValve()
		{
			if (this.IsBallValve)
			{
				this.valve = new BallValve(this.IsNormallyClosed, this.BreakawayTorque, this.SafetyFactor, this.ResetTorqueFactor, this.FlangeKey, this.WidthAcrossFlats);
				this.AddBallValveInfo();
			}
			else
			{
				this.valve = new ButterflyValve(this.IsNormallyClosed, this.BreakawayTorque, this.SafetyFactor, this.ResetTorqueFactor, this.FlangeKey, this.WidthAcrossFlats);
				this.AddButterflyInfo();
			}
		}

		/// <summary>
		/// The result list and selection are drawn before translating, even without results. When a
		/// result list exists, they are drawn again after TranslateAll. Portal codes are refilled
		/// last.
		/// </summary>
		private void ChangeUiLanguage()
		{
			this.DesignResultList(this.actuatorManager, this.dataSource);
			this.SetSelectedActuator(this.actuatorManager);
			this.TranslateAll();
			if (this.actuatorManager.ResultListWithAdditionalParts != null)
			{
				this.DesignResultList(this.actuatorManager, this.dataSource);
				this.SetSelectedActuator(this.actuatorManager);
			}
			this.PopulatePortalCodes();
		}

		/// <summary>
		/// The valve is refreshed first because both manager calls take it. Additional parts are
		/// looked up only after the actuator list is built, and the UI is drawn from both.
		/// </summary>
		private void CalculateResultRefreshUI()
		{
			this.RefreshValve();
			this.actuatorManager.CreateActuatorListString(this.dataSource, this.IsDoubleActing, this.Pressure, this.valve);
			this.actuatorManager.SeekForAdditionalParts(this.dataSource, this.IsDoubleActing, this, this.valve);
			this.DesignResultList(this.actuatorManager, this.dataSource);
			this.SetSelectedActuator(this.actuatorManager);

		}

		private void selected_actuator_changed()
		{
			// Captured once here; the decoders for the hyperlinks and the picture are looked up
			// with this code.
			string theActuatorTypeCode = this.SelectedActuatorIdentCode;
			IProduct theCombination;
			bool combinationIsAvailable;
			// Nothing is redrawn until the manager has at least one result.
			if (this.actuatorManager != null && this.actuatorManager.ResultListWithAdditionalParts.Count > 0)
			{
				this.DrawDiagramm();
				// A valve/actuator combination is looked up only when a catalogue valve is chosen;
				// otherwise the additional parts are drawn as not available.
				if (!string.IsNullOrEmpty(this.SelectedZalleviaValve))
				{
					combinationIsAvailable = this.LookUpForCombination(out theCombination);
					if (theCombination == null)
					{
						this.DesignAdditionalParts(this.actuatorManager.ResultListWithAdditionalParts[this.SelectedActuatorIdentCode], combinationIsAvailable, string.Empty, dataSource);
					}
					else
					{
						this.DesignAdditionalParts(this.actuatorManager.ResultListWithAdditionalParts[this.SelectedActuatorIdentCode], combinationIsAvailable, theCombination.TypeCode, dataSource);
					}
				}
				else
				{
					this.DesignAdditionalParts(this.actuatorManager.ResultListWithAdditionalParts[this.SelectedActuatorIdentCode], false, string.Empty, dataSource);
				}
				// The grid is rebuilt from scratch for every actuator, so entries never carry over
				// between actuators.
				if (accessories != null)
				{
					accessories.Clear();
				}
				// A kit ID of -1 means no adapter kit; otherwise the first ValveKit row with that
				// ID is added, and no row means no entry.
				int kitId = GetKitID();
				if (kitId != -1)
				{
					DataSetSchwenkantriebe.ValveKitRow row = Data.GetData.ValveKit.Where(f => f.KitID == kitId).FirstOrDefault();
					if (row != null)
					{
						Accessories accessory = new Accessories(row.PartNo, row.Type, "AdapterKit");
						accessories.Add(accessory);
					}
				}
				// A part number of "-" is skipped, so it never reaches the grid or the basket.
				foreach (AdditionalPartsDecoder part in this.actuatorManager.ResultListWithAdditionalParts[this.SelectedActuatorIdentCode].Parts)			{
					if (part.PartNumber != "-")
					{
						Accessories accessory = new Accessories(part.PartNumber, part.TypeCode, part.TranslationKey);
						accessories.Add(accessory);
					}
				}
				// Namur entries are added after the others, so they follow the kit and additional
				// parts in the grid.
				NamurAccessoryChanged();
				if (this.IsDoubleActing)
				{
					this.CreateHyperLinksForActuator(dataSource.DoubleActingActuatorDecoders[theActuatorTypeCode]);
					this.ChangePicture(dataSource.DoubleActingActuatorDecoders[theActuatorTypeCode]);
				}
				else
				{
					this.CreateHyperLinksForActuator(dataSource.SingleActingActuatorDecoders[theActuatorTypeCode]);
					this.ChangePicture(dataSource.SingleActingActuatorDecoders[theActuatorTypeCode]);
				}
			}
		}

		/// <summary>
		/// Can be called repeatedly: it first removes every entry flagged IsNamur, then adds the
		/// current set, so switching the Ex4 option never duplicates entries.
		/// </summary>
		private void NamurAccessoryChanged()
		{
			//removing all entries for the namur valve
			if (accessories != null)
			{
				// Copied into a separate list so that removing items does not modify the binding
				// list while it is being enumerated.
				List<Accessories> namurs = accessories.Where<Accessories>((f) => { return f.IsNamur; }).ToList();
				for (int i = 0; i < namurs.Count; i++)
				{
					accessories.Remove(namurs[i]);
				}
			}
			//add entries for all namur valves
			if (this.ckbNamurValve.Checked && this.SelectedActuatorIdentCode.StartsWith("DFPD"))
			{
				if (this.rbNamurValveWithEx4.Checked)
				{
					accessories.Add(new Accessories("577281", "VSNC-FC-M52-MD-G14-FN-1A1-EX4-A", "namurValve", true));
					accessories.Add(new Accessories("3482807", "SRBC-CA3-YR90-N-20N-ZC-C2P20-EX4", "sensorBox", true));
				}
				else
				{
					accessories.Add(new Accessories("577295", "VSNC-FC-M52-MD-G14-F8-1B2", "namurValve", true));
					accessories.Add(new Accessories("3482805", "SRBC-CA3-YR90-MW-22A-1W-C2P20", "sensorBox", true));
				}
				// The mounting bridge depends on the number after the first dash. For example,
				// "DFPD-300-..." gives 300 and the A1 bridge, 900 or more gives the A2 bridge, and
				// a smaller or unparsable size (0) adds no bridge.
				int sizeNumber;
				int.TryParse(this.SelectedActuatorIdentCode.Split('-')[1], out sizeNumber);
				if (sizeNumber >= 900)
				{
					accessories.Add(new Accessories("3886114", "DARQ-K-X1-A2-F05-30-R1", "mountingBridge", true));
				}
				else if (sizeNumber >= 240)
				{
					accessories.Add(new Accessories("3636270", "DARQ-K-X1-A1-F05-30-R1", "mountingBridge", true));
				}
			}
		}

		/// <summary>
		/// Does nothing until the constructor has finished its defaults. When reloadPressureList is
		/// true, the decoder lists are rebuilt for the current pressure before the result is
		/// recalculated.
		/// </summary>
		private void result_page_2_required(bool reloadPressureList)
		{
			if (this.isInit)
			{
				if (reloadPressureList)
				{
					dataSource.ReloadActuatorDecoderLists(this.Pressure);
				}
				this.CalculateResultRefreshUI();
			}
		}

		/// <summary>
		/// Asks for a project name first; cancelling either dialog creates nothing. The project
		/// name also becomes the default file name.
		/// </summary>
		private void PDF_document_required(object senderChart)
		{
			using (ProjectName pfi = new ProjectName())
			{
				if (pfi.ShowDialog() == DialogResult.OK)
				{
					IProduct theCombination;
					bool combinationIsAvailable = this.LookUpForCombination(out theCombination);
					using SaveFileDialog savePdfDialog = new SaveFileDialog();
					savePdfDialog.RestoreDirectory = true;
					savePdfDialog.DefaultExt = "pdf";
					savePdfDialog.Filter = "PDF|*.pdf";
					savePdfDialog.FilterIndex = 1;
					savePdfDialog.CheckPathExists = true;
					savePdfDialog.OverwritePrompt = true;
					savePdfDialog.AddExtension = true;
					savePdfDialog.FileName = pfi.ReturnString;

					if (savePdfDialog.ShowDialog() == DialogResult.OK)
					{
						string fileName = string.Empty;
						// The decoder comes from the dictionary that matches the operating mode,
						// keyed by the selected actuator code.
						if (this.IsDoubleActing)
						{
							PdfCertificate.Create(this.actuatorManager, this, this, this.dataSource.DoubleActingActuatorDecoders[this.SelectedActuatorIdentCode], this.valve, senderChart, pfi.ReturnString, savePdfDialog.FileName, out fileName, combinationIsAvailable, theCombination);
						}
						else
						{
							PdfCertificate.Create(this.actuatorManager, this, this, this.dataSource.SingleActingActuatorDecoders[this.SelectedActuatorIdentCode], this.valve, senderChart, pfi.ReturnString, savePdfDialog.FileName, out fileName, combinationIsAvailable, theCombination);
						}

						// PdfCertificate.Create reports the written file through fileName; an
						// empty name means nothing is opened.
						if (!string.IsNullOrEmpty(fileName))
						{
							System.Diagnostics.Process.Start(fileName);
						}
					}
				}
			}
		}

		/// <summary>
		/// When a valve/actuator combination exists, the user first picks in ActuatorCombination,
		/// and cancelling stops here. Without a combination, the basket opens directly with
		/// isComboChoosen false.
		/// </summary>
		private void ShowAddToBasketDialog(SortedList<string, string> hypLinks)
		{
			IProduct theCombination;
			bool combinationIsAvailable = this.LookUpForCombination(out theCombination);
			string theCombinationTypeCode;
			bool isValveAvailable = false;
			bool isComboChoosen = false;
			if (theCombination != null)
			{
				theCombinationTypeCode = theCombination.TypeCode;
			}
			else
			{
				theCombinationTypeCode = string.Empty;
			}
			if (combinationIsAvailable)
			{
				using (ActuatorCombination actCo = new ActuatorCombination())
				{
					if (actCo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						isComboChoosen = actCo.IsCombinationChoosen;
						isValveAvailable = true;
					}
					else
					{
						isValveAvailable = false;
					}
				}
			}
			else
			{
				isValveAvailable = true;
			}
			if (isValveAvailable)
			{
				// The given list must contain the keys "basket" and "partForBasket", or the
				// SortedList indexer throws.
				using (ShoppingBasket shoppingBasket = new ShoppingBasket(this.actuatorManager.ResultListWithAdditionalParts[this.SelectedActuatorIdentCode], IsDoubleActing, this.dataSource, hypLinks["basket"], hypLinks["partForBasket"], isComboChoosen, theCombinationTypeCode, this.SelectedZalleviaValve, this.Accessories))
				{
					if (shoppingBasket.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						// Open url given by the ShoppingBasket Form
						System.Diagnostics.Process.Start(shoppingBasket.Hyperlink);
					}
				}
			}
		}

		/// <summary>
		/// Dispatches on a fixed string; any other value opens nothing.
		/// </summary>
		private void form_required(string formType)
		{
			if (formType == "conditions")
			{
				using (Disclaimer disc = new Disclaimer())
				{
					disc.ShowDialog();
				}
			}
			else if (formType == "flange_finder")
			{
				using (Flangefinder flf = new Flangefinder(this.dataSource, this))
				{
					if (flf.ShowDialog() == DialogResult.OK && flf.FlangeCode != null)
					{
						// Written through FlangeKey, so a code missing from the combo box is
						// appended and then selected.
						this.FlangeKey = flf.FlangeCode;
					}
				}
			}
		}

		/// <summary>
		/// Builds the actuator from the decoder for the current mode and the pressure key that
		/// belongs to the current pressure value.
		/// </summary>
		private Actuator create_selected_actuator()
		{
			ActuatorKonstruktor actuatorHelper;
			if (this.IsDoubleActing)
			{
				actuatorHelper = new ActuatorKonstruktor(dataSource.DoubleActingActuatorDecoders[this.SelectedActuatorIdentCode], dataSource, dataSource.GetPressureKeyOfValue(this.Pressure));
			}
			else
			{
				actuatorHelper = new ActuatorKonstruktor(dataSource.SingleActingActuatorDecoders[this.SelectedActuatorIdentCode], dataSource, dataSource.GetPressureKeyOfValue(this.Pressure));
			}
			return actuatorHelper.Actuator;
		}


		/// <summary>
		/// Find available combinations of actuators and valves
		/// </summary>
		private bool LookUpForCombination(out IProduct combination)
		{
			bool foundCombination = false;
			combination = null;
			// The first matching entry wins. Mode and valve must match exactly, but the actuator
			// is matched by substring, so a combination actuator "X" fits any selected code that
			// contains "X".
			foreach (KeyValuePair<string, ValveCombinationDecoder> pair in this.dataSource.ValveCombinations)
			{
				if (pair.Value.DoubleActing == this.IsDoubleActing && pair.Value.Valve == this.SelectedZalleviaValve && this.SelectedActuatorIdentCode.Contains(pair.Value.Actuator))
				{
					foundCombination = true;
					combination = pair.Value;
					break;
				}
			}
			return foundCombination;
		}

		private void TranslateAll()
		{
			Translation tl = Translation.GetTranslation;
			// Titel des Programms
			this.Text = string.Format("{0} v{1}.{2}.{3}", tl.GetText("program_title"), Assembly.GetExecutingAssembly().GetName().Version.Major, Assembly.GetExecutingAssembly().GetName().Version.Minor, Assembly.GetExecutingAssembly().GetName().Version.Build);
			
			// Menu
			this.fileToolStripMenuItem1.Text = tl.GetText("Menu_file");
			this.exitToolStripMenuItem1.Text = tl.GetText("Menu_file_exit");
			this.programToolStripMenuItem1.Text = tl.GetText("Menu_settings");
			this.languageToolStripMenuItem.Text = tl.GetText("Menu_program_language");
			this.portalToolStripMenuItem.Text = tl.GetText("Menu_program_portal");
			this.helpToolStripMenuItem1.Text = tl.GetText("Menu_help");
			this.conditionsToolStripMenuItem1.Text = tl.GetText("Menu_help_conditions");
			if (this.lblHintNomPressure.Visible && this.SelectedZalleviaValve != string.Empty)
			{
				// Rebuilt in the new language from the selected catalogue valve, as its selection writes it.
				this.lblHintNomPressure.Text = NominalPressureHint(this.rbtnBall.Checked ? (System.Data.DataRow)Data.GetData.ZalleviaBallValves.First(f => f.Type == this.SelectedZalleviaValve) : Data.GetData.ZalleviaButterflyValve.First(f => f.Type == this.SelectedZalleviaValve));
			}
			this.lblBalkenActuatorText.Text = tl.GetText("balken_actuator_selection");
			this.lblBalkenValveText.Text = tl.GetText("balken_ventil");
			this.NextButton.Text = tl.GetText("gen_button_next");
			this.BackButton.Text = tl.GetText("gen_button_back");
			this.lblApplicationDATATitle.Text = tl.GetText("application_anweisung");
			this.lblApplicationType.Text = tl.GetText("application_selection");
			this.rbtnDoubleAct.Text = tl.GetText("actuator_double_act");
			this.rbtnSingleAct.Text = tl.GetText("actuator_single_act");
			this.lblValveTitle.Text = tl.GetText("valve_general_data");
			this.rbtnButterfly.Text = tl.GetText("gen_butterflyvalve");
			this.rbtnBall.Text = tl.GetText("gen_ballvalve");
			this.lblBreakAway.Text = tl.GetText("valve_breakaway");
			this.rbtnNormOpened.Text = tl.GetText("valve_Ruhestellung_Offen");
			this.rbtnNormClosed.Text = tl.GetText("valve_Ruhestellung_Geschlossen");
			this.lblNormalTitle.Text = tl.GetText("valve_Ruhestellung");
			this.UseSpecifiedBallValveCheckBox.Text = tl.GetText("valve_choose_valve");
			this.UseSpecifiedButterflyValveCheckBox.Text = tl.GetText("valve_choose_valve");
			this.lblValveType.Text = tl.GetText("valve_type");
			this.lblModeOfOperation.Text = tl.GetText("actuator_mode");
			// Rewrites each pressure text with one decimal in the current culture, so a Value of 6
			// shows as "6.0 Bar" or "6,0 Bar".
			foreach (ComboBoxItem item in this.comboBoxPressure.Items)
			{
				item.Text = string.Format("{0:0.0}", item.Value) + " Bar";
			}
			this.lblActuatorSelectionTitle.Text = tl.GetText("actuator_anweisung");
			// Throws if no valve has been selected yet and SelectedZalleviaValve is still null.
			if (!this.SelectedZalleviaValve.Equals(string.Empty))
			{
				this.lblActuatorSelectionTitle.Text += " - " + this.SelectedZalleviaValve;
			}
			this.lblApplicationSetting.Text = tl.GetText("actuator_application_anweisung");
			this.lblOperatingPressure.Text = tl.GetText("application_pressure");
			this.lblSafetyFactor.Text = tl.GetText("application_safety");
			this.lblResultText.Text = tl.GetText("ResCombText");
			this.lblReseatingFactor.Text = tl.GetText("application_reseating");
			this.lblReseatingFactor2.Text = tl.GetText("application_reseating2");
			this.RefreshSavetySuggestion();
			toolTipText = string.Format("{0}\n{1}\n{2}\n{3}", tl.GetText("hint_rec_safety_Title"), tl.GetText("hint_rec_safety_liquid"), tl.GetText("hint_rec_safety_gaseous"), tl.GetText("hint_rec_gluey"));
			// The tooltip is hidden before its text is replaced, so a tip still open does not keep
			// the old language.
			this.safetyFactorTip.Hide(this);
			this.safetyFactorTip.SetToolTip(this.lblSafetyFactor, toolTipText);
			this.safetyFactorTip.SetToolTip(this.comboBoxSafety, toolTipText);
			this.llblAccesoiries.Text = tl.GetText("actuator_link_accesoiries");
			this.llblCAD.Text = tl.GetText("actuator_link_CAD");
			this.btnPrint.Text = tl.GetText("actuator_link_certification");
			this.llblDataSheet.Text = tl.GetText("actuator_link_datasheet");
			this.llblDoc.Text = tl.GetText("actuator_link_documentation");
			this.llblShoppingCart.Text = tl.GetText("actuator_link_shopping_cart");
			this.lblProductPicturTitle.Text = tl.GetText("actuator_product_picture");
			this.lblResultOptionsTitle.Text = tl.GetText("actuator_options");
			this.ckbActivateFlanges.Text = tl.GetText("application_check_flanges");
			this.lblFlangeCode.Text = tl.GetText("flange_selection");
			this.lblFlangeAF.Text = tl.GetText("flange_sw");
			this.TranslateChart();
			this.TranslateTableLayoutPanelColumns();
			this.ckbNamurValve.Text = tl.GetText("accessories_Namur");
			this.rbNamurValveWithEx4.Text = tl.GetText("accessories_withEx4");
			this.rbNamurValveWithoutEx4.Text = tl.GetText("accessories_withoutEx4");
			this.lblAccessories.Text = tl.GetText("actuator_link_accesoiries");
			// Headers are translated only once the grid has generated its columns from the bound
			// list.
			if (this.dgvAccessories.Columns.Count > 0)
			{
				this.dgvAccessories.Columns["PartNo"].HeaderText = tl.GetText("partNo");
				this.dgvAccessories.Columns["Type"].HeaderText = tl.GetText("valve_zallevia_type");
				this.dgvAccessories.Columns["Designation"].HeaderText = tl.GetText("designation");
			}
		}
	}
}
