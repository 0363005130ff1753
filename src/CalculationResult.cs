/*
 * Holds the complete input state of one steel shear-connection calculation, each value preset to a
 * default. It covers loads, material strengths, beam, support and tee section dimensions, HSS
 * sizes, connection geometry, bolt and weld settings, design-code choices and report header data.
 * Most fields are internal and are read and written directly from elsewhere in the assembly; the
 * public properties wrap only a subset of them. The three designation getters fill an empty name
 * lazily from unitsGlobal and UserSettings.SectionDatabase, so both should be set before the first
 * read. Clone gives a shallow copy, so arrays and the logo image stay shared with the original.
 */
using CoreModel;
using System;
using System.Drawing;

namespace Connections
{
    /// <summary>
    /// Serializable lets the runtime's formatters persist every field, private and internal ones
    /// included, so renaming or retyping a field changes the stored shape.
    /// </summary>
    [Serializable()]
    public class CalculationResult : ICloneable
    {
        /// <summary>
        /// verticalLoad_RLive has no initializer, so it starts at 0 just like the three explicitly
        /// zeroed loads below it.
        /// </summary>
        public double verticalLoad_RLive;
        public double verticalLoad_Snow = 0;
        public double verticalLoad_Wind = 0;
        public double verticalLoad_Seismic = 0;

        /// <summary>
        /// These are free-form strings with no validation; any value is accepted and kept as given.
        /// </summary>
        public string BeamType { get; set; } = "W-Beam";
        public string ConnectingFace { get; set; } = "Short Face";

        /// <summary>
        /// Strength defaults are written in US customary form, matching units = "us"; nothing in
        /// this class converts them when the unit system changes.
        /// </summary>
        public double supportFy = 50;
        internal double supportFu = 65;
        public double beamFy = 50;
        internal double beamFu = 65;
        internal double beamEs = 29000;
        internal double angleFy = 36;
        internal double angleFu = 58;
        internal double plateFy = 36;
        internal double plateFu = 58;
        internal double teeFy = 50;
        internal double teeFu = 65;
        

        /// <summary>
        /// Bolt diameter and weld size are kept as display strings that include the inch mark, not
        /// as numbers.
        /// </summary>
        internal string boltDiameterString = "3/4\"";
        internal string boltMaterial = "A325";
        internal string weldSizeString = "1/4\"";
        internal double electrodeStrength = 70;

        /// <summary>
        /// Yes/no options here use the strings "y" and "n" rather than bools, so comparisons depend
        /// on exact spelling and case.
        /// </summary>
        public string ImportImplemented { get; set; } = "y";
        internal string preCombined = "n";
        public string designMethod = "LRFD";
        internal double verticalLoad_preCombined = 10;

        public double verticalLoad_Dead = 10;
        public double verticalLoad_Live = 5;
        /// <summary>
        /// Both arrays hold 12 entries by default, but the property setters below accept arrays of
        /// any length or null.
        /// </summary>
        private double[] p_WindImport = new double[12];
        private double[] p_SeismicImport = new double[12];

        
        /// <summary>
        /// beamDesignation starts as null, and the support and tee names start as empty strings;
        /// all three therefore take the lazy defaults in their getters on first read.
        /// </summary>
        private string beamDesignation;
        /// <summary>
        /// These dimensions are independent of BeamDesignation: changing the designation does not
        /// update them, and the caller must keep the two consistent.
        /// </summary>
        internal double depth = 12.2;
        internal double tw = 0.23;
        internal double bf = 6.49;
        internal double tf = 0.38;
        internal double kdes = 0.68;
        internal double Ix = 204;
        internal double Zx = 37.2;
        internal double Sx = 33.4;
        internal double rx = 5.17;

        private string supportDesignation = "";
        internal double depth_support = 13.9;
        internal double tw_support = 0.37;
        internal double bf_support = 8.06;
        internal double tf_support = 0.66;
        internal double kdes_support = 1.25;

        private string teeDesignation = "";
        internal double depth_tee = 5.24;
        internal double tw_tee = 0.30;
        internal double bf_tee = 5.81;
        internal double tf_tee = 0.51;
        internal double kdes_tee = 0.81;

        /// <summary>
        /// HSS sizes for the support and the beam are separate auto-properties, while the HSS
        /// section properties below are kept only once.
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

        /// <summary>
        /// Both flags default to false because they have no initializer.
        /// </summary>
        public bool ThroughPlate { get; set; }
        public bool ThreadsExcluded { get; set; }
        public string supportType = "Column-Flange";
        internal string connOtherSideSupport = "n";

        internal double beamSetback = 0.75;

        internal string beamIsCopedTop = "n";
        internal double copeLengthTop = 6.0;
        internal double copeHeightTop = 2.0;

        internal string beamIsCopedBottom = "n";
        internal double copeLengthBottom = 6.0;
        internal double copeHeightBottom = 2.0;

        public string connectionType = "Double-Angle";
        internal double angleLegOnSupportDim = 4.0;
        internal double angleLegOnBeamDim = 3.5;

        internal double angleThickness = 0.375;
        internal double angleEccToBeamCL = 1.0;
        internal double angleLengthWelded = 9.0;
        internal double angleVerticalEdge = 1.25;
        internal double angleHorizontalEdge = 1.25;

        internal string angleLegOnSupportConn = "Bolted";
        internal string angleLegOnBeamConn = "Bolted";

        internal int boltRows = 3;
        internal int boltColumnsAtBeam = 1;
        internal double boltVerticalSpacing = 3.0;
        internal double boltHorSpacing = 3.0;

        internal double weldBeamTop_a = 3.0;
        internal double weldBeamBottom_b = 3.0;
        internal double weldSupportBottom_k = 3.0;

        internal double plateWidth = 4.0;
        internal double plateThickness = 0.375;       
        internal double plateEccToBeamCL = 1.0;
        internal double plateLengthWelded = 9.00;
        internal double plateVerticalEdge = 1.25;
        internal double plateHorizontalEdge = 1.25;
        internal string plateBeamConn = "Bolted";

        internal double teeEccToBeamCL = 1.0;
        internal double teeLengthWelded = 9.0;
        internal double teeVerticalEdge = 1.25;
        internal double teeHorizontalEdge = 1.25;
        internal string teeSupportConn = "Bolted";
        internal string teeBeamConn = "Bolted";

        /// <summary>
        /// steelCode, combinationsCode and f1 are stored as text, so a caller can set them to any
        /// string without a check.
        /// </summary>
        internal string steelCode = "AISC 360-16";
        internal string combinationsCode = "ASCE 7-10/16";
        internal string f1 = "0.5";

        /// <summary>
        /// The service table has 13 rows and the factored table has 12, each with 6 columns; the
        /// two arrays are not the same shape.
        /// </summary>
        internal double[,] serviceFactors_UserDefined = new double[13, 6];
        internal double[,] factoredFactors_UserDefined = new double[12, 6];

        /// <summary>
        /// The neglect flags come in one pair per connection case, bolts then welds, and all
        /// default to "n".
        /// </summary>
        internal string neglectBoltsEccSupportSingleAngle = "n";
        internal string neglectBoltsEccBeamSingleAngle = "n";
        internal string neglectBoltsEccSupportDoubleAngle = "n";
        internal string neglectBoltsEccBeamDoubleAngle = "n";
        internal string neglectBoltsEccBeamSinglePlate = "n";
        internal string neglectBoltsEccBeamTee = "n";

        internal string neglectWeldEccSupportSingleAngle = "n";
        internal string neglectWeldEccBeamSingleAngle = "n";
        internal string neglectWeldEccSupportDoubleAngle = "n";
        internal string neglectWeldEccBeamDoubleAngle = "n";
        internal string neglectWeldEccBeamSinglePlate = "n";
        internal string neglectWeldEccBeamTee = "n";

        /// <summary>
        /// units is a separate field from the unitsGlobal property; only unitsGlobal drives the
        /// designation defaults below.
        /// </summary>
        internal string units = "us";

        /// <summary>
        /// The getter writes a default into the field when it is null, empty or whitespace. The EU
        /// check runs after the units check and overrides it: for unitsGlobal "us" with
        /// SectionDatabase "EU", the result is "IPE A 360". Because unitsGlobal starts as null,
        /// which is not "us", reading this before unitsGlobal is set stores "W310X38.7", and that
        /// value stays even if unitsGlobal changes later.
        /// </summary>
        public string BeamDesignation
        {
            get
            {
                if (string.IsNullOrWhiteSpace(beamDesignation))
                {
                    if (unitsGlobal == "us")
                    {
                        beamDesignation = "W12X26";
                    }
                    else
                    {
                        beamDesignation = "W310X38.7";
                    }
                    if (UserSettings.SectionDatabase == "EU")
                    {
                        beamDesignation = "IPE A 360";
                    }
                }
                return beamDesignation;

            }
            set
            {
                beamDesignation = value;
            }
        }

        /// <summary>
        /// The properties from here through RX are plain pass-throughs to the internal fields, with
        /// no range checks; zero or negative values are stored as given.
        /// </summary>
        public double Depth
        {
            get
            {
                return depth;
            }
            set
            {
                depth = value;
            }
        }

        public double Bf
        {
            get
            {
                return bf;
            }
            set
            {
                bf = value;
            }
        }

        public double Tf
        {
            get
            {
                return tf;
            }
            set
            {
                tf = value;
            }
        }

        public double Kdes
        {
            get
            {
                return kdes;
            }
            set
            {
                kdes = value;
            }
        }

        public double TW
        {
            get
            {
                return tw;
            }
            set
            {
                tw = value;
            }
        }

        public double IX
        {
            get
            {
                return Ix;
            }
            set
            {
                Ix = value;
            }
        }

        public double ZX
        {
            get
            {
                return Zx;
            }
            set
            {
                Zx = value;
            }
        }

        public double SX
        {
            get
            {
                return Sx;
            }
            set
            {
                Sx = value;
            }
        }

        public double RX
        {
            get
            {
                return rx;
            }
            set
            {
                rx = value;
            }
        }

        /// <summary>
        /// This uses the same lazy default as BeamDesignation, so read order matters in the same
        /// way. Under the EU database it also resolves to "IPE A 360".
        /// </summary>
        public string SupportDesignation
        {
            get
            {
                if (string.IsNullOrWhiteSpace(supportDesignation))
                {
                    if (unitsGlobal == "us")
                    {
                        supportDesignation = "W14X53";
                    }
                    else
                    {
                        supportDesignation = "W360X79";
                    }
                    if (UserSettings.SectionDatabase == "EU")
                    {
                        supportDesignation = "IPE A 360";
                    }
                }
                return supportDesignation;
            }
            set
            {
                supportDesignation = value;
            }
        }

        public double Depth_support
        {
            get
            {
                return depth_support;
            }
            set
            {
                depth_support = value;
            }
        }

        public double Tw_support
        {
            get
            {
                return tw_support;
            }
            set
            {
                tw_support = value;
            }
        }

        public double Bf_support
        {
            get
            {
                return bf_support;
            }
            set
            {
                bf_support = value;
            }
        }

        public double Tf_support
        {
            get
            {
                return tf_support;
            }
            set
            {
                tf_support = value;
            }
        }

        public double Kdes_support
        {
            get
            {
                return kdes_support;
            }
            set
            {
                kdes_support = value;
            }
        }

        /// <summary>
        /// The getter returns the live array, not a copy, so writing P_WindImport[i] changes this
        /// object's stored wind values directly.
        /// </summary>
        public double[] P_WindImport
        {
            get
            {
                return p_WindImport;
            }
            set
            {
                p_WindImport = value;
            }
        }

        /// <summary>
        /// Like P_WindImport, this exposes the stored array itself; the setter swaps the reference
        /// without checking its length.
        /// </summary>
        public double[] P_SeismicImport
        {
            get
            {
                return p_SeismicImport;
            }
            set
            {
                p_SeismicImport = value;
            }
        }

        /// <summary>
        /// This uses the same lazy default pattern as the beam and support designations; for the EU
        /// database it yields "IPE A 360", the same name as the other two.
        /// </summary>
        public string TeeDesignation
        {
            get
            {
                if (string.IsNullOrWhiteSpace(teeDesignation))
                {
                    if (unitsGlobal == "us")
                    {
                        teeDesignation = "WT5X15";
                    }
                    else
                    {
                        teeDesignation = "WT125X22.4";
                    }
                    if (UserSettings.SectionDatabase == "EU")
                    {
                        teeDesignation = "IPE A 360";
                    }
                }
                return teeDesignation;

            }
            set
            {
                teeDesignation = value;
            }
        }

        /// <summary>
        /// The tee dimension properties are direct pass-throughs and are not tied to
        /// TeeDesignation.
        /// </summary>
        public double Depth_Tee
        {
            get
            {
                return depth_tee;
            }
            set
            {
                depth_tee = value;
            }
        }
        public double Bf_Tee
        {
            get
            {
                return bf_tee;
            }
            set
            {
                bf_tee = value;
            }
        }
        public double Tw_tee
        {
            get
            {
                return tw_tee;
            }
            set
            {
                tw_tee = value;
            }
        }

        public double Tf_tee
        {
            get
            {
                return tf_tee;
            }
            set
            {
                tf_tee = value;
            }
        }

        public double Kdes_tee
        {
            get
            {
                return kdes_tee;
            }
            set
            {
                kdes_tee = value;
            }
        }

        /// <summary>
        /// Report header fields have no defaults and start as null.
        /// </summary>
        public string project { get; set; }
        public string engineer { get; set; }
        public string description { get; set; }
        public string calcName { get; set; }

        /// <summary>
        /// The Image reference is copied by Clone rather than duplicated, so a clone and its
        /// original share one logo object.
        /// </summary>
        public Image logo { get; set; }
        public string includeLogo { get; set; }
        public string includeCompanyName { get; set; }
        public string companyName { get; set; }
        public string key { get; set; }
        public string demo { get; set; }
        public string address { get; set; }
        public string city { get; set; }
        public string wideScreen { get; set; }
        public string first { get; set; }

        /// <summary>
        /// unitsGlobal has no initializer; any value other than exactly "us", including null,
        /// selects the metric designation defaults.
        /// </summary>
        public string unitsGlobal { get; set; }
        public string version { get; set; }

        /// <summary>
        /// amount is the only value that ToString reports.
        /// </summary>
        internal decimal amount;

        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// All field and property initializers above run for this constructor, so a new instance
        /// already carries the full default design.
        /// </summary>
        public CalculationResult()
        {

        }

        /// <summary>
        /// The initializers still run before this body, so only amount differs from a parameterless
        /// instance.
        /// </summary>
        public CalculationResult(decimal amount)
        {
            this.amount = amount;
        }

        /// <summary>
        /// MemberwiseClone copies value fields and references one level deep. Strings are
        /// immutable, so sharing them is harmless, but the load arrays, the factor tables and the
        /// logo stay shared. For example, setting clone.P_WindImport[0] = 5 also changes the
        /// original's wind value.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Only amount is shown, formatted with the current culture; for example, an amount of 12.5
        /// gives "Amount: 12.5" under an English culture.
        /// </summary>
        public override string ToString()
        {
            return string.Format("Amount: {0}", amount);
        }
    }
}
