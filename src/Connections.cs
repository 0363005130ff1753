/*
 * A Windows Forms screen for shear connection design: it copies geometry, material strengths,
 * loads and project notes from its text boxes into a shared ShearConnectionsModel, then runs the
 * calculation service on that model. When a handler calls Refreshing while loadEvent is "n", it
 * runs AssignValues, then the calculation, then the input, output, condensed, detailed and render
 * steps, in that order. The constructor builds the model, the shape objects and every service,
 * records the screen DPI, and creates the working folder that holds the undo, redo and ini file
 * paths.
 */
using System.Globalization;
using System.Windows.Forms;
using ShearConnectionsManager.Models;
using ShearConnectionsManager.Services;



namespace Connections
{
    public partial class Connections : Form
    {
        /// <summary>
        /// Public read and write access to the calculationResult field, with no extra logic in
        /// either accessor.
        /// </summary>
        public CalculationResult calcResult
        {
            get { return calculationResult; }
            set { calculationResult = value; }
        }

        /// <summary>
        /// Each service is created once in the constructor and kept for the life of the form, so
        /// every refresh reuses the same instances.
        /// </summary>
        private readonly CalculationsService _calculationsService;
        private readonly CondensedService _condensedService;
        private readonly DetailedService _detailedService;
        private readonly GraphServices _graphServices;
        private readonly CondensedReportService _condensedReportService;
        private readonly DetailedReportService _detailedReportService;

        private CalculationResult calculationResult;
        /// <summary>
        /// Set to a new Steel.Default in the constructor.
        /// </summary>
        private Steel.Default initial;
        /// <summary>
        /// "y" while the form sets its own controls, so their handlers do not recalculate.
        /// </summary>
        private string loadEvent = "y";
        private string textInControl;
        private int page;
        /// <summary>
        /// Set once in the constructor from the horizontal DPI and truncated to an int, so a
        /// reading of 96.0 is stored as 96.
        /// </summary>
        private int currentDPI;
        private int endCoord;
        private int detailedLength;
        private double phi_Rn_Min;
        private double controllingPhi;
        private double controllingOmega;
        private double controllingRn;
        private string controllingLimitState;
        private string filename;
        private string fileundo;
        /// <summary>
        /// The undo, redo and ini paths all sit in the same working folder under direc; the
        /// twux.exe path is built from appPath instead.
        /// </summary>
        private string fileredo;
        private string fileInitial;
        private string fileTwuX;

        public Connections()
        {
            // InitializeComponent runs first, so the designer-built controls exist before the
            // constructor or any handler reads them.
            InitializeComponent();

            // The model must exist before any Refreshing call, because AssignValues writes into
            // its Geometry, Materials, Loads and GlobalVariables parts.
            _shearConnectionsModel = new ShearConnectionsModel();
            _supportShapeW = new SupportShapeW();
            _supportShapeHSS = new SupportShapeHSS();
            _beamShapeW = new BeamShapeW();
            _beamShapeHSS = new BeamShapeHSS();
            _calculationsService = new CalculationsService();
            _condensedService = new CondensedService();
            _detailedService = new DetailedService();
            _graphServices = new GraphServices();
            _condensedReportService = new CondensedReportService();
            _detailedReportService = new DetailedReportService();
            initial = new Steel.Default();

            // The Graphics object is only needed to read DpiX, so the using block disposes it
            // straight after.
            using (System.Drawing.Graphics graphics = CreateGraphics())
                currentDPI = (int)graphics.DpiX;

            string folder = System.IO.Path.Combine(direc, "Shear Connection Design");
            // Directory.CreateDirectory does nothing if the folder already exists, so this line is
            // harmless on every start after the first.
            System.IO.Directory.CreateDirectory(folder);
            fileundo = System.IO.Path.Combine(folder, "Connections.undo");
            fileredo = System.IO.Path.Combine(folder, "Connections.redo");
            fileInitial = System.IO.Path.Combine(folder, "Connections.ini");
            fileTwuX = System.IO.Path.Combine(appPath, "twux.exe");
        }
   
        #region Refreshing()
        private void Refreshing(bool ConvertUnit = true)
        {
            // Any value other than "n", including the initial "y", skips the whole chain, so the
            // form can set its own controls without recalculating part-way through.
            if (loadEvent == "n")
            {
                // The steps must run in this order: the model is filled from the text boxes first,
                // so the calculation reads current input, and the display steps come after the
                // calculation they show.
                AssignValues();
                _calculationsService.Calcs(_shearConnectionsModel);
                UpdateInput(false);
                UpdateOutput();
                Condensed();
                Detailed();               
                Render();
            }
        }

     
        #endregion

        #region AssignValues()
        /// <summary>
        /// Copies every input box into the model using the current culture, so "1,5" reads as 1.5
        /// under a comma-decimal culture, but as 15 under a culture where the comma is a group
        /// separator.
        /// </summary>
        private void AssignValues()
        {
            //Length Input
            _shearConnectionsModel.Geometry.BeamSetback = double.Parse(textBoxBeamGap.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // double.Parse throws a FormatException on text it cannot read, such as an empty box,
            // and any fields assigned earlier in this method keep their new values.
            _shearConnectionsModel.Geometry.CopeLengthTop = double.Parse(textBoxCopeLengthTop.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.CopeHeightTop = double.Parse(textBoxCopeHeightTop.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.CopeLengthBottom = double.Parse(textBoxCopeLengthBottom.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.CopeHeightBottom = double.Parse(textBoxCopeHeightBottom.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.AngleLegOnSupportDim = double.Parse(textBoxAngleLegOnSupportDim.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.AngleLegOnBeamDim = double.Parse(textBoxAngleLegOnBeamDim.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.AngleThickness = double.Parse(textBoxAngleThickness.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.AngleEccToBeamCL = double.Parse(textBoxEccentricityToBeamCL.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.AngleLengthWelded = double.Parse(textBoxAngleLengthWelded.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.AngleVerticalEdge = double.Parse(textBoxAngleVertEdge.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.AngleHorizontalEdge = double.Parse(textBoxAngleHorEdge.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.BoltVerticalSpacing = double.Parse(textBoxBoltSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.WeldBeamTop_a = double.Parse(textBoxBeamWeldLengthTop.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.WeldBeamBottom_b = double.Parse(textBoxBeamWeldLengthBot.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.WeldSupportBottom_k = double.Parse(textBoxSupportWeldLengthBot.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.PlateWidth = double.Parse(textBoxPlateWidth.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.PlateThickness = double.Parse(textBoxPlateThickness.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.PlateEccToBeamCL = double.Parse(textBoxPlateEccentricity.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.PlateLengthWelded = double.Parse(textBoxPlateLengthWelded.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.PlateVerticalEdge = double.Parse(textBoxPlateVerticalEdge.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.PlateHorizontalEdge = double.Parse(textBoxPlateHorEdge.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.TeeEccToBeamCL = double.Parse(textBoxTeeEccentricity.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.TeeLengthWelded = double.Parse(textBoxTeeLengthWelded.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.TeeVerticalEdge = double.Parse(textBoxTeeVerticalEdge.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Geometry.TeeHorizontalEdge = double.Parse(textBoxTeeHorizontalEdge.Text, NumberStyles.Number, CultureInfo.CurrentCulture);

            //Stress Input
            _shearConnectionsModel.Materials.SupportFy = double.Parse(textBoxSupportFy.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // The strengths are stored exactly as typed; this method applies no unit conversion or
            // range check to them.
            _shearConnectionsModel.Materials.SupportFu = double.Parse(textBoxSupportFu.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Materials.BeamFy = double.Parse(textBoxBeamFy.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Materials.BeamFu = double.Parse(textBoxBeamFu.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Materials.BeamEs = double.Parse(textBoxBeamEs.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Materials.AngleFy = double.Parse(textBoxAngleFy.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Materials.AngleFu = double.Parse(textBoxAngleFu.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Materials.PlateFy = double.Parse(textBoxPlateFy.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Materials.PlateFu = double.Parse(textBoxPlateFu.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Materials.TeeFy = double.Parse(textBoxTeeFy.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Materials.TeeFu = double.Parse(textBoxTeeFu.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Materials.ElectrodeStrength = double.Parse(textBoxElectrodeStrength.Text, NumberStyles.Number, CultureInfo.CurrentCulture);

            //Load Combinations
            _shearConnectionsModel.Loads.P_preCombined = double.Parse(textBoxPreCombined.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // Each load case goes into its own field.
            _shearConnectionsModel.Loads.P_Dead = double.Parse(textBoxDead.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Loads.P_Live = double.Parse(textBoxLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Loads.P_RLive = double.Parse(textBoxRLive.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Loads.P_Snow = double.Parse(textBoxSnow.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // The wind and seismic values are written only into the array slot picked by their
            // step combo box, so choosing another step and refreshing leaves the values already
            // stored in the other slots unchanged.
            _shearConnectionsModel.Loads.P_WindImport[comboBox_windSteps.SelectedIndex] = double.Parse(textBoxWind.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _shearConnectionsModel.Loads.P_SeismicImport[comboBox_seismicSteps.SelectedIndex] = double.Parse(textBoxSeismic.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            

            //Global Variables
            _shearConnectionsModel.GlobalVariables.Engineer = textBoxEngineer.Text;
            // Engineer, Description and Notes are copied as raw text, without parsing, so these
            // three assignments cannot fail the way the numeric ones can.
            _shearConnectionsModel.GlobalVariables.Description = textBoxDescription.Text;
            _shearConnectionsModel.GlobalVariables.Notes = textBoxNotes.Text;
            
        }

        /// <summary>
        /// The Leave handlers accept a box only when its text reads as a number both to their own
        /// Convert.ToDouble and to AssignValues' NumberStyles.Number, so empty text or a lone
        /// separator is refused with a message instead of throwing.
        /// </summary>
        private static bool IsValidNumber(string text)
        {
            // Removing AllowTrailingSign makes this test stricter than NumberStyles.Number alone,
            // so "5-" is refused here although NumberStyles.Number would read it as -5. In an
            // en-US culture, "12.5" and "1,200" pass, while "" and "." fail; the parsed value
            // itself is thrown away.
            return double.TryParse(text, NumberStyles.Number & ~NumberStyles.AllowTrailingSign, CultureInfo.CurrentCulture, out _);
        }
        #endregion

    } // END CLASS DEF
} //END NAMESPACE
