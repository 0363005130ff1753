namespace ShearConnectionsManager.Models
{
    /// <summary>
    /// The last W section picked for the support, kept so that switching the support type away
    /// and back restores it.
    /// </summary>
    public class SupportShapeW
    {
        public string Type { get; set; } = "W";
        public string SupportDesignation { get; set; } = "W14X53";
        public double Depth_support { get; set; } = 13.9;
        public double Tw_support { get; set; } = 0.37;
        public double Bf_support { get; set; } = 8.06;
        public double Tf_support { get; set; } = 0.66;
        public double Kdes_support { get; set; } = 1.25;
    }

    /// <summary>The last HSS section picked for the support.</summary>
    public class SupportShapeHSS
    {
        public string Type { get; set; } = "HSS";
        public string SupportDesignation { get; set; } = "HSS8X8X3/8";
        public double Ht_HSS_support { get; set; } = 8.0;
        public double B_HSS_support { get; set; } = 8.0;
        public double T_HSS_support { get; set; } = 0.349;
    }

    /// <summary>The last W section picked for the beam.</summary>
    public class BeamShapeW
    {
        public string Type { get; set; } = "W";
        public string BeamDesignation { get; set; } = "W12X26";
        public double Depth { get; set; } = 12.2;
        public double Tw { get; set; } = 0.23;
        public double Bf { get; set; } = 6.49;
        public double Tf { get; set; } = 0.38;
        public double Kdes { get; set; } = 0.68;
        public double Ix { get; set; } = 204;
        public double Zx { get; set; } = 37.2;
        public double Sx { get; set; } = 33.4;
        public double Rx { get; set; } = 5.17;
    }

    /// <summary>The last HSS section picked for the beam.</summary>
    public class BeamShapeHSS
    {
        public string Type { get; set; } = "HSS";
        public string BeamDesignation { get; set; } = "HSS8X8X3/8";
        public double Ht_HSS_beam { get; set; } = 8.0;
        public double B_HSS_beam { get; set; } = 8.0;
        public double T_HSS_beam { get; set; } = 0.349;
        public double Ix_HSS { get; set; } = 303;
        public double Sx_HSS { get; set; } = 60;
        public double Zx_HSS { get; set; } = 66.6;
        public double Rx_HSS { get; set; } = 4.37;
    }
}
