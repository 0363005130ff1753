// Stand-in for the suite's section database library (BusinessManager). Small, written from its
// callers: it holds a short table of real sections, used by the section picker (Steel_db.Form1) and
// for renaming a section between its US and its metric (soft-converted) designation.
using System;
using System.Collections.Generic;

namespace BusinessManager
{
    public static class DatabaseProvider
    {
        // Family, US name, metric name, d, bf, tw, tf, kdes, Ix, Zx, Sx, rx.
        // US families: in, in^4, in^3 (shapes database v15). EU families (IPE, HEA, HEB, UPN): mm,
        // 10^6 mm^4, 10^3 mm^3 (kdes = tf + r). HSS: d = Ht, bf = B, tw = tf = design wall thickness.
        // Tees: only the five dimensions the tee pick reads; their section properties are not kept (0).
        private static readonly string[] table =
        {
            "W,W8X31,W200X46.1,8.00,8.00,0.285,0.435,0.829,110,30.4,27.5,3.47",
            "W,W10X54,W250X80,10.1,10.0,0.370,0.615,1.12,303,66.6,60.0,4.37",
            "W,W12X26,W310X38.7,12.2,6.49,0.230,0.380,0.680,204,37.2,33.4,5.17",
            "W,W14X53,W360X79,13.9,8.06,0.370,0.660,1.25,541,87.1,77.8,5.89",
            "W,W16X31,W410X46.1,15.9,5.53,0.275,0.440,0.842,375,54.0,47.2,6.41",
            "W,W18X35,W460X52,17.7,6.00,0.300,0.425,0.827,510,66.5,57.6,7.04",
            "W,W21X44,W530X66,20.7,6.50,0.350,0.450,0.950,843,95.4,81.6,8.06",
            "W,W24X55,W610X82,23.6,7.01,0.395,0.505,1.01,1350,134,114,9.11",
            "M,M10X9,M250X13.4,10.0,2.69,0.157,0.206,0.456,38.6,9.03,7.72,3.82",
            "M,M12X11.8,M310X17.6,12.0,3.07,0.177,0.225,0.470,71.9,14.3,12.0,4.55",
            "S,S8X18.4,S200X27.4,8.00,4.00,0.271,0.426,0.750,57.6,16.5,14.4,3.26",
            "S,S10X25.4,S250X37.8,10.0,4.66,0.311,0.491,0.875,123,28.4,24.6,4.07",
            "S,S12X31.8,S310X47.3,12.0,5.00,0.350,0.544,1.00,217,42.0,36.2,4.83",
            "HP,HP10X42,HP250X62,9.70,10.1,0.415,0.420,0.920,210,48.3,43.4,4.13",
            "HP,HP12X53,HP310X79,11.8,12.0,0.435,0.435,1.03,393,74.0,66.7,5.03",
            "HP,HP14X73,HP360X108,13.6,14.6,0.505,0.505,1.20,729,118,107,5.84",
            "C,C8X11.5,C200X17.1,8.00,2.26,0.220,0.390,0.938,32.5,9.55,8.14,3.11",
            "C,C10X15.3,C250X22.8,10.0,2.60,0.240,0.436,1.00,67.3,15.9,13.5,3.87",
            "C,C12X20.7,C310X30.8,12.0,2.94,0.282,0.501,1.13,129,25.6,21.5,4.61",
            "C,C15X33.9,C380X50.4,15.0,3.40,0.400,0.650,1.44,315,50.8,42.0,5.62",
            "MC,MC6X12,MC150X17.9,6.00,2.50,0.310,0.375,0.875,18.7,7.47,6.24,2.30",
            "MC,MC12X31,MC310X46,12.0,3.67,0.370,0.700,1.44,202,39.3,33.6,4.71",
            "HSS,HSS6X6X3/8,HSS152.4X152.4X9.5,6.00,6.00,0.349,0.349,0,39.5,15.8,13.2,2.28",
            "HSS,HSS8X8X3/8,HSS203.2X203.2X9.5,8.00,8.00,0.349,0.349,0,100,29.4,24.9,3.10",
            "HSS,HSS8X8X1/2,HSS203.2X203.2X12.7,8.00,8.00,0.465,0.465,0,125,37.5,31.2,3.04",
            "HSS,HSS10X6X3/8,HSS254X152.4X9.5,10.0,6.00,0.349,0.349,0,137,33.8,27.4,3.63",
            "WT,WT5X15,WT125X22.4,5.24,5.81,0.300,0.510,0.810,0,0,0,0",
            "WT,WT5X27,WT125X40,5.05,10.0,0.370,0.615,1.12,0,0,0,0",
            "WT,WT6X13,WT155X19.3,6.11,6.49,0.230,0.380,0.680,0,0,0,0",
            "WT,WT7X26.5,WT180X39.5,6.96,8.06,0.370,0.660,1.25,0,0,0,0",
            "IPE,IPE 300,IPE 300,300,150,7.1,10.7,25.7,83.56,628.4,557.1,124.6",
            "IPE,IPE A 360,IPE A 360,357.6,170,6.6,11.5,29.5,145.2,901.8,812.1,150.4",
            "IPE,IPE 360,IPE 360,360,170,8.0,12.7,30.7,162.7,1019,903.6,149.5",
            "HEA,HEA 300,HEA 300,290,300,8.5,14,41,182.6,1383,1260,127.4",
            "HEB,HEB 300,HEB 300,300,300,11,19,46,251.7,1869,1678,129.9",
            "UPN,UPN 200,UPN 200,200,75,8.5,11.5,23,19.1,228,191,77.0",
            "UPN,UPN 300,UPN 300,300,100,10,16,32,80.3,632,535,117",
        };

        internal static readonly string[] EuFamilies = { "IPE", "HEA", "HEB", "UPN" };

        internal static IEnumerable<string[]> Rows
        {
            get
            {
                foreach (string line in table)
                    yield return line.Split(',');
            }
        }

        /// <summary>
        /// The row whose US or metric name is the given name (case ignored), or null.
        /// </summary>
        internal static string[] Find(string name)
        {
            foreach (string[] row in Rows)
            {
                if (string.Equals(row[1], name, StringComparison.OrdinalIgnoreCase) || string.Equals(row[2], name, StringComparison.OrdinalIgnoreCase))
                    return row;
            }
            return null;
        }

        public static string GetUSName(string name)
        {
            string[] row = Find(name);
            return row == null ? name : row[1];
        }

        public static string GetMetricName(string name)
        {
            string[] row = Find(name);
            return row == null ? name : row[2];
        }
    }
}
