/*
 * Gathers every input and output of one shear-connection design into a single object graph that
 * starts filled with defaults. A new model describes a bolted double-angle W12X26 beam on a W14X53
 * column flange under 10 kip dead and 5 kip live load, LRFD, in US units. CalculationsService
 * reads Geometry, Materials, Loads, Properties, CriteriaVariables and UnitsVariables, rewrites
 * CombinationsVariables' Combo, Factors and NumberOfCombs, and writes Calculations. Selections are
 * compared as exact strings, so an unknown value takes whichever branch the service treats as the
 * default.
 */
using System.Drawing;

namespace ShearConnectionsManager.Models
{
    /// <summary>
    /// The design the form edits and the services read: its inputs, grouped as the form groups
    /// them, and the results CalculationsService leaves in Calculations. Values are held in the
    /// current unit system (UnitsVariables.Units); yes/no options are the strings "y" and "n".
    /// </summary>
    public class ShearConnectionsModel
    {
        public Geometry Geometry { get; set; } = new Geometry();
        public Materials Materials { get; set; } = new Materials();
        public Loads Loads { get; set; } = new Loads();
        public SectionProperties Properties { get; set; } = new SectionProperties();
        /// <summary>
        /// Overwritten member by member on each Calcs run.
        /// </summary>
        public Calculations Calculations { get; set; } = new Calculations();
        public CriteriaVariables CriteriaVariables { get; set; } = new CriteriaVariables();
        /// <summary>
        /// LoadCombinations rebuilds Combo, Factors and NumberOfCombs on every run, from a built-in
        /// set or from the user-defined rows.
        /// </summary>
        public CombinationsVariables CombinationsVariables { get; set; } = new CombinationsVariables();
        public GlobalVariables GlobalVariables { get; set; } = new GlobalVariables();
        /// <summary>
        /// Units chooses the divisors that bring lengths, stresses and forces back to in, ksi and
        /// kip before any check.
        /// </summary>
        public UnitsVariables UnitsVariables { get; set; } = new UnitsVariables();
        public GraphImages GraphImages { get; set; } = new GraphImages();
        public SeismicVariables SeismicVariables { get; set; } = new SeismicVariables();
    }

    public class Geometry
    {
        /// <summary>
        /// "Single-Angle", "Double-Angle" and "Single-Plate" are recognised; any other text is
        /// designed as a tee.
        /// </summary>
        public string ConnectionType { get; set; } = "Double-Angle";
        /// <summary>
        /// The recognised values are Column-Flange, Column-Web, Beam-Web, HSS-Column and HSS-Beam.
        /// Both HSS types force the support side to be welded and take the ply from t_HSS_support.
        /// </summary>
        public string SupportType { get; set; } = "Column-Flange";
        /// <summary>
        /// Only "HSS-Beam" selects the HSS properties. With it, the flange thickness equals the
        /// wall thickness and kdes is 1.5 t.
        /// </summary>
        public string BeamType { get; set; } = "W-Beam";
        /// <summary>
        /// "Short Face" takes the smaller of the support HSS's height and width, and any other text
        /// takes the larger, for the b/t and fit checks.
        /// </summary>
        public string ConnectingFace { get; set; } = "Short Face";
        /// <summary>
        /// Read only for a single plate on an HSS-Column. True replaces wall punching with shear
        /// yielding and rupture of the wall on both sides of the plate.
        /// </summary>
        public bool ThroughPlate { get; set; }
        /// <summary>
        /// "y" shares the support ply with a second connection: support bearing is halved, and the
        /// support-side weld's base-metal cap counts two welds.
        /// </summary>
        public string ConnOtherSideSupport { get; set; } = "n";
        /// <summary>
        /// A negative setback fails BeamSetbackCheck. The setback also adds to the cope length in
        /// the bending arm of both coped-beam checks.
        /// </summary>
        public double BeamSetback { get; set; } = 0.75;
        /// <summary>
        /// Cope sizes are used only when their flag is "y". The longer of the two lengths sets the
        /// arm of both coped-beam checks.
        /// </summary>
        public string BeamIsCopedTop { get; set; } = "n";
        public double CopeLengthTop { get; set; } = 6.0;
        public double CopeHeightTop { get; set; } = 2.0;
        public string BeamIsCopedBottom { get; set; } = "n";
        public double CopeLengthBottom { get; set; } = 6.0;
        public double CopeHeightBottom { get; set; } = 2.0;
        public double AngleLegOnSupportDim { get; set; } = 4.0;
        public double AngleLegOnBeamDim { get; set; } = 3.5;
        public double AngleThickness { get; set; } = 0.375;
        /// <summary>
        /// Distance from the beam centre line down to the connector centre. With db = 12.2, ecc =
        /// 1.0 and L = 8.5, the connector top lies 6.1 + 1.0 − 4.25 = 2.85 below the beam top.
        /// </summary>
        public double AngleEccToBeamCL { get; set; } = 1.0;
        /// <summary>
        /// Used only when both sides are welded; the plate and tee lengths follow the same rule.
        /// Otherwise the length is 2 × vertical edge + (rows − 1) × spacing: 2 × 1.25 + 2 × 3.0 =
        /// 8.5 with the defaults.
        /// </summary>
        public double AngleLengthWelded { get; set; } = 9.0;
        public double AngleVerticalEdge { get; set; } = 1.25;
        public double AngleHorizontalEdge { get; set; } = 1.25;
        /// <summary>
        /// Only the exact text "Bolted" bolts a side and any other text welds it; an HSS support is
        /// welded regardless of this value.
        /// </summary>
        public string AngleLegOnSupportConn { get; set; } = "Bolted";
        public string AngleLegOnBeamConn { get; set; } = "Bolted";
        /// <summary>
        /// Rows below 1 count as 1, and beam-side columns are held to 1 or 2. An angle's support
        /// leg always has a single bolt column, while a tee flange has two.
        /// </summary>
        public int BoltRows { get; set; } = 3;
        public int BoltColumnsAtBeam { get; set; } = 1;
        public double BoltVerticalSpacing { get; set; } = 3.0;
        /// <summary>
        /// Used only with two columns at the beam; otherwise it is taken as 0.
        /// </summary>
        public double BoltHorSpacing { get; set; } = 3.0;
        /// <summary>
        /// Horizontal returns of the beam weld at the top (a) and bottom (b), each held between 0
        /// and the connector width less the setback.
        /// </summary>
        public double WeldBeamTop_a { get; set; } = 3.0;
        public double WeldBeamBottom_b { get; set; } = 3.0;
        /// <summary>
        /// Bottom return of an angle's support-side L weld, held between 0 and the leg width on the
        /// support.
        /// </summary>
        public double WeldSupportBottom_k { get; set; } = 3.0;
        public double PlateWidth { get; set; } = 4.0;
        public double PlateThickness { get; set; } = 0.375;
        public double PlateEccToBeamCL { get; set; } = 1.0;
        public double PlateLengthWelded { get; set; } = 9.0;
        public double PlateVerticalEdge { get; set; } = 1.25;
        public double PlateHorizontalEdge { get; set; } = 1.25;
        /// <summary>
        /// A single plate is always welded to its support, so only the beam side is chosen here.
        /// </summary>
        public string PlateBeamConn { get; set; } = "Bolted";
        public double TeeEccToBeamCL { get; set; } = 1.0;
        public double TeeLengthWelded { get; set; } = 9.0;
        public double TeeVerticalEdge { get; set; } = 1.25;
        public double TeeHorizontalEdge { get; set; } = 1.25;
        public string TeeSupportConn { get; set; } = "Bolted";
        public string TeeBeamConn { get; set; } = "Bolted";
    }

    public class Materials
    {
        /// <summary>
        /// Stresses in the display unit. Calcs divides them by 6.8947572931 (MPa) when Units is
        /// "si" and by 70.3069579641 (kg/cm²) for any other non-US value.
        /// </summary>
        public double SupportFy { get; set; } = 50;
        public double SupportFu { get; set; } = 65;
        public double BeamFy { get; set; } = 50;
        public double BeamFu { get; set; } = 65;
        /// <summary>
        /// Enters only the HSS wall limit 1.40 √(E/Fy), where Fy is the support's.
        /// </summary>
        public double BeamEs { get; set; } = 29000;
        public double AngleFy { get; set; } = 36;
        public double AngleFu { get; set; } = 58;
        public double PlateFy { get; set; } = 36;
        public double PlateFu { get; set; } = 58;
        public double TeeFy { get; set; } = 50;
        public double TeeFu { get; set; } = 65;
        /// <summary>
        /// Parsed by LimitStates.Inches. Text giving no positive size falls back to 3/4" (1/4" for
        /// the weld), and a name starting with M or ending in mm selects the metric hole and edge
        /// allowances.
        /// </summary>
        public string BoltDiameterString { get; set; } = "3/4\"";
        /// <summary>
        /// A307, A325, A490 and A354-BC are recognised. Any other name takes Fu = 120 ksi with 0.45
        /// Fu shear, or 0.563 Fu with threads excluded.
        /// </summary>
        public string BoltMaterial { get; set; } = "A325";
        public string WeldSizeString { get; set; } = "1/4\"";
        /// <summary>
        /// Weld strength per inch is 0.6 (CSA 0.67) × this value × size / √2. For E70 and a 1/4"
        /// weld: 0.6 × 70 × 0.25 / √2 ≈ 7.42 kip/in.
        /// </summary>
        public double ElectrodeStrength { get; set; } = 70;
        /// <summary>
        /// Honoured only for A325 and A490 bolts.
        /// </summary>
        public bool ThreadsExcluded { get; set; }
    }

    public class Loads
    {
        /// <summary>
        /// "y" ignores the separate loads and puts P_preCombined alone in P[0, 0].
        /// </summary>
        public string PreCombined { get; set; } = "n";
        /// <summary>
        /// "LRFD" uses φRn; any other text designs by ASD with Rn φ/1.5.
        /// </summary>
        public string DesignMethod { get; set; } = "LRFD";
        public double P_preCombined { get; set; } = 10;
        /// <summary>
        /// Each combination sums factor × load for D, L, Lr, S, W and E at every step, and only W
        /// and E vary by step. For 1.2D+1.6L+0.5Lr with the defaults: 1.2 × 10 + 1.6 × 5 = 20.
        /// </summary>
        public double P_Dead { get; set; } = 10;
        public double P_Live { get; set; } = 5;
        public double P_RLive { get; set; }
        public double P_Snow { get; set; }
        /// <summary>Wind load for each of the 12 wind steps.</summary>
        public double[] P_WindImport { get; set; } = new double[12];
        /// <summary>Seismic load for each step; steps 0 to 5 are used.</summary>
        public double[] P_SeismicImport { get; set; } = new double[12];
    }

    /// <summary>
    /// Section properties of the beam (W or HSS), the support (W or HSS) and the tee.
    /// </summary>
    public class SectionProperties
    {
        /// <summary>
        /// Beam and support read their W or HSS values from here, and BeamType and SupportType
        /// choose which set Calcs uses.
        /// </summary>
        public string Type { get; set; } = "W";
        public string BeamDesignation { get; set; } = "W12X26";
        public double Depth { get; set; } = 12.2;
        public double Tw { get; set; } = 0.23;
        public double Bf { get; set; } = 6.49;
        public double Tf { get; set; } = 0.38;
        /// <summary>
        /// On an uncoped beam, kdes marks the fillet zone the connector ends must clear.
        /// </summary>
        public double Kdes { get; set; } = 0.68;
        public double Ix { get; set; } = 204;
        public double Zx { get; set; } = 37.2;
        public double Sx { get; set; } = 33.4;
        public double Rx { get; set; } = 5.17;
        public string SupportDesignation { get; set; } = "W14X53";
        public double Depth_support { get; set; } = 13.9;
        public double Tw_support { get; set; } = 0.37;
        public double Bf_support { get; set; } = 8.06;
        public double Tf_support { get; set; } = 0.66;
        public double Kdes_support { get; set; } = 1.25;
        public string TeeDesignation { get; set; } = "WT5X15";
        /// <summary>
        /// For a tee connector, the depth is its width on the beam, the stem Tw_tee is the
        /// connector thickness, half the flange width is the leg on the support, and Tf_tee is the
        /// flange ply.
        /// </summary>
        public double Depth_tee { get; set; } = 5.24;
        public double Tw_tee { get; set; } = 0.30;
        public double Bf_tee { get; set; } = 5.81;
        public double Tf_tee { get; set; } = 0.51;
        public double Kdes_tee { get; set; } = 0.81;
        /// <summary>
        /// The support wall t is the ply for welds and punching, and the connecting face minus 3t
        /// is the flat width used in the fit and b/t checks.
        /// </summary>
        public double Ht_HSS_support { get; set; } = 8.0;
        public double b_HSS_support { get; set; } = 8.0;
        public double t_HSS_support { get; set; } = 0.349;
        public double Ht_HSS_beam { get; set; } = 8.0;
        public double b_HSS_beam { get; set; } = 8.0;
        public double t_HSS_beam { get; set; } = 0.349;
        public double Ix_HSS { get; set; } = 303;
        public double Sx_HSS { get; set; } = 60;
        public double Zx_HSS { get; set; } = 66.6;
        public double Rx_HSS { get; set; } = 4.37;
    }

    public class CriteriaVariables
    {
        /// <summary>
        /// "CSA S16-19" switches every resistance formula and factor to CSA. HSS wall punching is
        /// checked only for the exact text "AISC 360-16".
        /// </summary>
        public string SteelCode { get; set; } = "AISC 360-16";
        /// <summary>
        /// Looked up with " LRFD" or " ASD" appended; a code with no built-in set uses the
        /// user-defined rows.
        /// </summary>
        public string CombinationsCode { get; set; } = "ASCE 7-10/16";
        /// <summary>
        /// "y" makes that group concentric: every bolt counts fully, or the welds take J2.4(b)'s
        /// longitudinal and transverse sum.
        /// </summary>
        public string NeglectBoltsEccSupportSingleAngle { get; set; } = "n";
        public string NeglectBoltsEccBeamSingleAngle { get; set; } = "n";
        public string NeglectBoltsEccSupportDoubleAngle { get; set; } = "n";
        public string NeglectBoltsEccBeamDoubleAngle { get; set; } = "n";
        public string NeglectBoltsEccBeamSinglePlate { get; set; } = "n";
        public string NeglectBoltsEccBeamTee { get; set; } = "n";
        public string NeglectWeldEccSupportSingleAngle { get; set; } = "n";
        public string NeglectWeldEccBeamSingleAngle { get; set; } = "n";
        public string NeglectWeldEccSupportDoubleAngle { get; set; } = "n";
        public string NeglectWeldEccBeamDoubleAngle { get; set; } = "n";
        public string NeglectWeldEccBeamSinglePlate { get; set; } = "n";
        public string NeglectWeldEccBeamTee { get; set; } = "n";
    }

    public class CombinationsVariables
    {
        /// <summary>The load combinations dialog, kept so it opens as it was left.</summary>
        public Combinations.Combinations CombDlg { get; set; } = new Combinations.Combinations();
        /// <summary>Combo[1…NumberOfCombs] name the combinations; Combo[0] is the pre-combined load.</summary>
        public string[] Combo { get; set; } = new string[14];
        /// <summary>
        /// Counts rows from 1. User-defined combinations stop at 13, and row 0 is not counted.
        /// </summary>
        public int NumberOfCombs { get; set; }
        /// <summary>
        /// Parsed with the current culture, then with the invariant culture, and unreadable text
        /// gives 0.5. The value replaces f1 in LRFD names, e.g. 1.2D+1.6Lr+0.5L.
        /// </summary>
        public string F1 { get; set; } = "0.5";
        /// <summary>User-defined service (ASD) factors: row per combination, columns D, L, Lr, S, W, E.</summary>
        public double[,] ServiceFactors_UserDefined { get; set; } = new double[13, 6];
        /// <summary>User-defined factored (LRFD) factors: row per combination, columns D, L, Lr, S, W, E.</summary>
        public double[,] FactoredFactors_UserDefined { get; set; } = new double[12, 6];
        /// <summary>Factors of the combinations in use, [combination, D L Lr S W E], set by LoadCombinations.</summary>
        public double[,] Factors { get; set; } = new double[14, 6];
    }

    public class GlobalVariables
    {
        public string Project { get; set; }
        public string Engineer { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public string CalcName { get; set; }
        public Image Logo { get; set; }
        public string IncludeLogo { get; set; }
        public string IncludeCompanyName { get; set; }
        public string CompanyName { get; set; }
        public string Key { get; set; }
        public string Demo { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string WideScreen { get; set; }
        public string First { get; set; }
        public string UnitsGlobal { get; set; }
        public string Version { get; set; }
        public int TotalPages { get; set; }
    }

    public class UnitsVariables
    {
        /// <summary>
        /// "us" keeps in, ksi and kip. Any other value divides lengths by 2.54, and "si" divides
        /// forces by 4.4482216153 while other values divide them by 0.45359237.
        /// </summary>
        public string Units { get; set; } = "us";
        /// <summary>
        /// Display labels only; the defaults are the US set.
        /// </summary>
        public string Inches { get; set; } = "in";
        public string In2 { get; set; } = "in²";
        public string In3 { get; set; } = "in³";
        public string In4 { get; set; } = "in⁴";
        public string Kip { get; set; } = "kip";
        public string Ksi { get; set; } = "ksi";
        public string K_ft { get; set; } = "k-ft";
    }

    public class GraphImages
    {
        public Image GraphImage4 { get; set; }
        public Image GraphImage5 { get; set; }
        public Image GraphImage6 { get; set; }
        public Image GraphImage7 { get; set; }
    }

    public class SeismicVariables
    {
        public double Sds { get; set; }
        public double OmegaZero { get; set; } = 2.0;
    }
}
