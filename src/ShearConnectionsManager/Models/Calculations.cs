/*
 * Holds the output of one CalculationsService.Calcs run. It contains inputs echoed in display
 * units, the load table P with the position of its governing entry, and, for each limit state, a
 * φ/Ω pair, a nominal strength and a 14×12 ratio table laid out like P. Calcs sets every member on
 * each run and replaces P and the ratio tables with new arrays, so values read before a run are
 * zeros. The scalar Ratio_ members are design checks that fail above 1, while the int Check
 * members fail at 1.
 */
namespace ShearConnectionsManager.Models
{
    /// <summary>
    /// Results of CalculationsService.Calcs in the current unit system. For each limit state Rn is
    /// the nominal strength, Phi and Omega the LRFD and ASD factors, and Ratio[c, s] the demand of
    /// combination c at wind/seismic step s over the available strength. A state that does not
    /// apply carries a very large Rn so that it never governs. Checks are 0 when they pass.
    /// </summary>
    public class Calculations
    {
        /// <summary>
        /// Fails (1) when the connector bottom sits closer to the beam bottom than the bottom cope
        /// height (kdes if uncoped), or when the cope is deeper than half the beam. All geometric
        /// checks allow a 1e-6 tolerance.
        /// </summary>
        public int BeamBottomCopeCheck { get; set; }
        /// <summary>
        /// Fails when the setback is negative, or, with a bolted beam side, when the nearest bolt
        /// column keeps less than MinEdge past the setback.
        /// </summary>
        public int BeamSetbackCheck { get; set; }
        public int BeamTopCopeCheck { get; set; }
        /// <summary>
        /// d × Factor254, rounded to 6 decimals and copied to Fastener.Diameter. A 3/4" bolt gives
        /// 0.75 in US units and 1.905 otherwise.
        /// </summary>
        public double BoltDiameter { get; set; }
        /// <summary>
        /// "B" or "W" for the support side, then the beam side, e.g. "B-W". A plate or an HSS
        /// support always gives "W" first, and "W-W" makes connector shear rupture and block shear
        /// not apply.
        /// </summary>
        public string ConnectionCondition { get; set; }
        public string Connector { get; set; }
        /// <summary>
        /// The horizontal edge distance in display length, or 0 when the beam side is welded.
        /// </summary>
        public double ConnectorHorizontalEdge { get; set; }
        /// <summary>
        /// Fails when the connector is shorter than half the beam's T distance (depth minus 2
        /// kdes), or longer than the depth left between the copes or fillets.
        /// </summary>
        public int ConnectorLengthCheck { get; set; }
        /// <summary>
        /// Fails when the connector, or its bolts plus edge distance on a column flange, is wider
        /// than the support's flat width, or too long for a beam-web or HSS-beam support.
        /// </summary>
        public int ConnectorSupportCheck { get; set; }
        public double ConnectorWidth { get; set; }
        /// <summary>
        /// Fails on a bolted edge below MinEdge, on a support gage that does not clear the ply, or
        /// on bolts or width that cannot clear the thickness or the setback.
        /// </summary>
        public int ConnectorWidthCheck { get; set; }
        /// <summary>
        /// 1 in US units, 2.54 otherwise; Calcs divides lengths by it to work in inches.
        /// </summary>
        public double Factor254 { get; set; }
        public Fastener Fastener { get; set; } = new Fastener();
        /// <summary>
        /// d + 1/4", or d + 6 mm for a metric bolt, in display length. A 3/4" bolt gives 1.0 in.
        /// </summary>
        public double MinEdge { get; set; }
        /// <summary>
        /// Each Omega is 1.5 / the matching Phi, e.g. 0.75 gives 2.00.
        /// </summary>
        public double Omega_HSS_ShearRupture { get; set; }
        public double Omega_HSS_ShearYielding { get; set; }
        public double Omega_beamBlockShear { get; set; }
        public double Omega_beamFlexuralLocalBuckling { get; set; }
        public double Omega_beamFlexuralYielding { get; set; }
        public double Omega_beamHoleBearing { get; set; }
        public double Omega_beamShearRupture { get; set; }
        public double Omega_beamShearYielding { get; set; }
        public double Omega_boltRupture { get; set; }
        public double Omega_connectorBlockShear { get; set; }
        public double Omega_connectorHoleBearing { get; set; }
        public double Omega_connectorShearRupture { get; set; }
        public double Omega_connectorShearYielding { get; set; }
        public double Omega_weldShear { get; set; }
        /// <summary>
        /// Row 0 holds the pre-combined load at [0, 0]; rows 1…NumberOfCombs hold each combination
        /// at each of the 12 wind/seismic steps, in the display force unit.
        /// </summary>
        public double[,] P { get; set; } = new double[14, 12];
        /// <summary>
        /// Row of the largest |P|, with StepIndex as its column. A strict comparison keeps the
        /// first of equal values, and the pair stays 0, 0 for pre-combined loads.
        /// </summary>
        public int P_MaxIndex { get; set; }
        /// <summary>
        /// Yielding φ is 1.00 under AISC and 0.90 under CSA, and shares one value across connector,
        /// beam and HSS wall.
        /// </summary>
        public double Phi_HSS_ShearRupture { get; set; }
        public double Phi_HSS_ShearYielding { get; set; }
        public double Phi_beamBlockShear { get; set; }
        public double Phi_beamFlexuralLocalBuckling { get; set; }
        public double Phi_beamFlexuralYielding { get; set; }
        public double Phi_beamHoleBearing { get; set; }
        public double Phi_beamShearRupture { get; set; }
        public double Phi_beamShearYielding { get; set; }
        public double Phi_boltRupture { get; set; }
        public double Phi_connectorBlockShear { get; set; }
        public double Phi_connectorHoleBearing { get; set; }
        public double Phi_connectorShearRupture { get; set; }
        public double Phi_connectorShearYielding { get; set; }
        public double Phi_weldShear { get; set; }
        /// <summary>
        /// Entry [c, s] is |P[c, s]| in kip over Rn φ (LRFD) or Rn φ/1.5 (ASD). For ASD with P = 15
        /// kip, Rn = 40 kip and φ = 0.75: 15 / (40 × 0.5) = 0.75. A state that does not apply
        /// leaves the whole table at 0.
        /// </summary>
        public double[,] Ratio_HSS_PunchingShear { get; set; } = new double[14, 12];
        public double[,] Ratio_HSS_ShearRupture { get; set; } = new double[14, 12];
        public double[,] Ratio_HSS_ShearYielding { get; set; } = new double[14, 12];
        /// <summary>
        /// (w + 1/16") / t. For a 1/4" weld on a 3/8" angle: 0.3125 / 0.375 ≈ 0.83.
        /// </summary>
        public double Ratio_angleThick_Min { get; set; }
        /// <summary>
        /// The larger Table J2.4 minimum of the welded sides, over the weld size; a bolted side
        /// adds 0.
        /// </summary>
        public double Ratio_angleWeld_Min { get; set; }
        /// <summary>
        /// (face − 3t) / t of the support HSS wall, over 1.40 √(E/Fy).
        /// </summary>
        public double Ratio_b_Over_t_Max { get; set; }
        public double[,] Ratio_beamBlockShear { get; set; } = new double[14, 12];
        public double[,] Ratio_beamFlexuralLocalBuckling { get; set; } = new double[14, 12];
        public double[,] Ratio_beamFlexuralYielding { get; set; } = new double[14, 12];
        public double[,] Ratio_beamHoleBearing { get; set; } = new double[14, 12];
        public double[,] Ratio_beamShearRupture { get; set; } = new double[14, 12];
        public double[,] Ratio_beamShearYielding { get; set; } = new double[14, 12];
        public double[,] Ratio_boltRupture { get; set; } = new double[14, 12];
        public double[,] Ratio_connectorBlockShear { get; set; } = new double[14, 12];
        public double[,] Ratio_connectorHoleBearing { get; set; } = new double[14, 12];
        public double[,] Ratio_connectorShearRupture { get; set; } = new double[14, 12];
        public double[,] Ratio_connectorShearYielding { get; set; } = new double[14, 12];
        /// <summary>
        /// (V/Vc)² + (V e/Mc)² for the governing load V, where Vc = 0.6 Fy L t and Mc = Fy t L²/4,
        /// each times φ for LRFD or φ/1.5 for ASD.
        /// </summary>
        public double Ratio_plateCombinedStresses_Max { get; set; }
        public double[,] Ratio_plateFlexuralLocalBuckling { get; set; } = new double[14, 12];
        /// <summary>
        /// The plate's t Fy L², over 6 Fnv/0.90 times C' of the beam-side bolts.
        /// </summary>
        public double Ratio_plateThick_Max { get; set; }
        /// <summary>
        /// The larger of 1/4" and, when the beam side is welded, w + 1/16", over t.
        /// </summary>
        public double Ratio_plateThick_Min { get; set; }
        /// <summary>
        /// The larger of 5/8 t and the Table J2.4 minimum, over the weld size.
        /// </summary>
        public double Ratio_plateWeld_Min { get; set; }
        public double[,] Ratio_supportHoleBearing { get; set; } = new double[14, 12];
        /// <summary>
        /// The tee's required bolt diameter over the bolt diameter.
        /// </summary>
        public double Ratio_teeBoltDiameter_Min { get; set; }
        /// <summary>
        /// Stem thickness over d/2 + 1/16". A 0.30" stem with 3/4" bolts gives 0.30 / 0.4375 ≈
        /// 0.69.
        /// </summary>
        public double Ratio_teeTw_Max { get; set; }
        /// <summary>
        /// The Table J2.4 minimum for the thinner of tee flange and support ply, over the weld
        /// size.
        /// </summary>
        public double Ratio_teeWeld_Min { get; set; }
        /// <summary>
        /// t Fy of the connector over Fu t of the HSS support wall.
        /// </summary>
        public double Ratio_tp_Max { get; set; }
        public double[,] Ratio_weldShearBeam { get; set; } = new double[14, 12];
        public double[,] Ratio_weldShearSupport { get; set; } = new double[14, 12];
        /// <summary>
        /// Stored in the display force unit and held within 0…1e6. A state that does not apply
        /// reads exactly 10000 (CalculationsService.NA), while the ratios are built from the kip
        /// values.
        /// </summary>
        public double Rn_HSS_PunchingShear { get; set; }
        public double Rn_HSS_ShearRupture { get; set; }
        public double Rn_HSS_ShearYielding { get; set; }
        public double Rn_beamBlockShear { get; set; }
        public double Rn_beamFlexuralLocalBuckling { get; set; }
        public double Rn_beamFlexuralYielding { get; set; }
        public double Rn_beamHoleBearing { get; set; }
        public double Rn_beamShearRupture { get; set; }
        public double Rn_beamShearYielding { get; set; }
        /// <summary>
        /// C of the bolt group × single-bolt shear × the number of connectors (2 for a double
        /// angle).
        /// </summary>
        public double Rn_boltRuptureBeam_Min { get; set; }
        public double Rn_boltRuptureSupport_Min { get; set; }
        public double Rn_connectorBlockShear { get; set; }
        public double Rn_connectorHoleBearingBeam { get; set; }
        public double Rn_connectorHoleBearingSupport { get; set; }
        public double Rn_connectorShearRupture { get; set; }
        public double Rn_connectorShearYielding { get; set; }
        public double Rn_plateFlexuralLocalBuckling { get; set; }
        public double Rn_supportHoleBearing { get; set; }
        public double Rn_weldShearBeam { get; set; }
        public double Rn_weldShearSupport { get; set; }
        public int StepIndex { get; set; }
        /// <summary>
        /// Weld size in display length, rounded to 6 decimals.
        /// </summary>
        public double WeldSize { get; set; }
    }

    /// <summary>
    /// Carries only the bolt diameter, set to the same value as BoltDiameter.
    /// </summary>
    public class Fastener
    {
        public double Diameter { get; set; }
    }
}
