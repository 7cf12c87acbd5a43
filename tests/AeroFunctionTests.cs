/*
 * Pins the results of AeroFunction's static calculation methods in xUnit facts, one per topic:
 * basin geometry, oxygen transfer, blowers, pipes, mixer power, diffusers, costs, interpolation
 * and the oxygen demand chain. Each fact feeds fixed numbers and compares the results with
 * expected values. For doubles given a precision, both sides are rounded to that many decimal
 * places before comparing; calls without a precision, and decimal results, must match exactly. No
 * state is shared between facts, and only Economics carries values from call to call, through its
 * two ref variables.
 */
using System;
using Xunit;

namespace IXVOFEN.Tests
{
    /// <summary>
    /// The calculation jobs; the expected values are worked out by hand from the formulas.
    /// A basin of 6 m water depth with 250 mm high diffusers at 500 m above sea level serves throughout.
    /// </summary>
    public class AeroFunctionTests
    {
        [Fact]
        public void BasinGeometryAndAerationDensity()
        {
            Assert.Equal(0.25, AeroFunction.Belegungsdichte(100, 0.5, 200), 10);
            Assert.Equal(200, AeroFunction.BeckenFlaecheRechteck(10, 20), 10);
            Assert.Equal(Math.PI, AeroFunction.BeckenFlaecheRund(2), 10);
            Assert.Equal(3 * Math.PI, AeroFunction.BeckenFlaecheRing(4, 2), 10);
            Assert.Equal(1000, AeroFunction.BeckenVolumenRechteck(10, 20, 5), 10);
            Assert.Equal(5 * Math.PI, AeroFunction.BeckenVolumenRund(2, 5), 10);
            Assert.Equal(6 * Math.PI, AeroFunction.BeckenVolumenRing(4, 2, 2), 10);
            Assert.Equal(30, AeroFunction.LaengeUmlaufbecken(10, 20), 10);
        }

        [Fact]
        public void OxygenTransfer()
        {
            // Compressed air counts the depth above the diffusers, surface aeration the whole depth.
            Assert.Equal(1.277778, AeroFunction.fd(true, 6, 250), 6);
            Assert.Equal(1.040580, AeroFunction.fd(false, 6, 250), 6);
            // cs is expected to fall as its argument rises: 9.095352 at 20 against 11.289938 at
            // 10.
            Assert.Equal(9.095352, AeroFunction.cs(20), 6);
            Assert.Equal(11.289938, AeroFunction.cs(10), 6);

            // 100 kg/h at 18 g/(Nm³·m), 15 °C, 2 g/m³, 12 h aeration.
            Assert.Equal(160.1954, AeroFunction.SOTR(true, 100, 18, 6, 250, 15, 2, 1, 12), 4);
            Assert.Equal(13.3496, AeroFunction.SOTR(true, 100, 18, 6, 250, 15, 2, 2, 12), 4);
            Assert.Equal(66.6667, AeroFunction.SOTR(true, 100, 18, 6, 250, 15, 2, 3, 12), 4);
            // Without a precision the comparison is exact: a fourth mode value is expected to give
            // exactly 0, while modes 1 to 3 give the values above.
            Assert.Equal(0, AeroFunction.SOTR(true, 100, 18, 6, 250, 15, 2, 4, 12));
            Assert.Equal(17.2947, AeroFunction.SOTR(false, 100, 18, 6, 250, 15, 2, 12), 4);
            // 0.75 is 0.6 / 0.8.
            Assert.Equal(0.75, AeroFunction.SOTR(0.6, 0.8), 10);

            // Convert_OV returns decimal. The first two results are cast to double so they can be
            // rounded for comparison, while the last two compare decimals exactly. The very small
            // 0.001 and very large 2000000 inputs are expected back as exactly 0.1 and 999999.9.
            Assert.Equal(23.6728, (double)AeroFunction.Convert_OV(1, 3, 10m, 12, 6, 15, 2, 250), 4);
            Assert.Equal(0.8333, (double)AeroFunction.Convert_OV(2, 1, 10m, 12, 6, 15, 2, 250), 4);
            Assert.Equal(0.1m, AeroFunction.Convert_OV(1, 2, 0.001m, 12, 6, 15, 2, 250));
            Assert.Equal(999999.9m, AeroFunction.Convert_OV(1, 1, 2000000m, 12, 6, 15, 2, 250));
        }

        [Fact]
        public void BlowerAirAndPressures()
        {
            // The expected values are 50 plus nothing, 10, 20 or 30, chosen by the first argument
            // 0 to 3, and they are compared exactly.
            Assert.Equal(50, AeroFunction.Druckverlust(0, 50, 10, 20, 30));
            Assert.Equal(60, AeroFunction.Druckverlust(1, 50, 10, 20, 30));
            Assert.Equal(70, AeroFunction.Druckverlust(2, 50, 10, 20, 30));
            Assert.Equal(80, AeroFunction.Druckverlust(3, 50, 10, 20, 30));
            Assert.Equal(635, AeroFunction.Geblaesegegendruck(6, 250, 40, 20));
            Assert.Equal(966.1836, AeroFunction.QL(100, 18, 6, 250), 4);
            // 1013.25 at height 0 is the standard sea-level pressure in hPa; at 500 m a lower
            // value is expected.
            Assert.Equal(1013.25, AeroFunction.pAtm(0), 10);
            Assert.Equal(954.6179, AeroFunction.pAtm(500), 4);
            Assert.Equal(1139.1364, AeroFunction.QL_Betrieb(500, 20, 1000), 4);
            Assert.Equal(694.7235, AeroFunction.QL_Betrieb_komp(6, 500, 1000, 250, 40, 20), 4);
            Assert.Equal(45.9791, AeroFunction.deltaT(6, 500, 20, 250, 40, 20), 4);
            Assert.Equal(1.119269, AeroFunction.Dichte(500, 20), 6);
        }

        [Fact]
        public void PipeSizing()
        {
            // 356.8248 is 1000 × the diameter of a circle of area 0.1, and 316.2278 is 1000 × the
            // side of a square of that area. The DN form rounds the 356.8 up to 400.
            Assert.Equal(0.1, AeroFunction.Flaeche_Rohr(3600, 10), 10);
            Assert.Equal(356.8248, AeroFunction.Freier_Rohrdurchmesser(3600, 10), 4);
            Assert.Equal(316.2278, AeroFunction.Freie_Quadratrohrbreite(3600, 10), 4);
            Assert.Equal(400, AeroFunction.Freier_Rohrdurchmesser_DN(3600, 10));
            // Above DN 10000 the diameter comes back unrounded.
            Assert.Equal(11894.1608, AeroFunction.Freier_Rohrdurchmesser_DN(4000000, 10), 4);
        }

        [Fact]
        public void MixerPowerDensity()
        {
            // The two calls mirror each other: the 10 the first call gives, fed to the second,
            // brings back the first call's 5.
            Assert.Equal(10, AeroFunction.Leistungsdichte(1000, 2, 5), 10);
            Assert.Equal(5, AeroFunction.Leistungsdichte_Soll(1000, 2, 10), 10);
        }

        [Fact]
        public void DiffuserCountRoundsUp()
        {
            // 1000 / 8 / 2 = 62.5 is expected as 63 and 1001 / 8 = 125.125 as 126, so any fraction
            // rounds up.
            Assert.Equal(63, AeroFunction.AnzahlBeluefterElemente(1000, 8, 2));
            Assert.Equal(126, AeroFunction.AnzahlBeluefterElemente(1001, 8));
        }

        [Fact]
        public void BlowerPower()
        {
            // The string form parses its numbers. With the flag set it matches the four-argument
            // form, and without it the three-argument one. The two results differ by the factor
            // 1.05, as 12.875 × 1.05 = 13.51875.
            Assert.Equal(13.51875, AeroFunction.PAel("10", "80", true, 5, 3), 10);
            Assert.Equal(12.875, AeroFunction.PAel("10", "80", false, 5, 3), 10);
            Assert.Equal(13.51875, AeroFunction.PAel(10, 80, 5, 3), 10);
            Assert.Equal(12.875, AeroFunction.PAel(10, 80, 3), 10);
        }

        [Fact]
        public void Economics()
        {
            // Both start at -1 so the checks show the methods write them. Later calls reuse the
            // same variables, and the second Kosten_R call leaves dNT unchecked.
            double dHT = -1, dNT = -1;
            // With the flag off, the whole 100 is expected in dHT and dNT becomes 0; with it on,
            // the split is 60 and 20.
            AeroFunction.Kosten_G(100, 2, 0.2, 0.1, false, 60, ref dHT, ref dNT, 10);
            Assert.Equal(100, dHT, 10);
            Assert.Equal(0, dNT, 10);
            AeroFunction.Kosten_G(100, 2, 0.2, 0.1, true, 60, ref dHT, ref dNT, 10);
            Assert.Equal(60, dHT, 10);
            Assert.Equal(20, dNT, 10);

            AeroFunction.Kosten_R(16, 5, 3, 3, 0.2, 0.1, false, 60, 8, ref dHT, ref dNT);
            Assert.Equal(72, dHT, 10);
            Assert.Equal(0, dNT, 10);
            AeroFunction.Kosten_R(16, 5, 3, 2, 0.2, 0.1, false, 60, 8, ref dHT, ref dNT);
            Assert.Equal(56, dHT, 10);
            AeroFunction.Kosten_R(16, 5, 3, 3, 0.2, 0.1, true, 60, 8, ref dHT, ref dNT);
            Assert.Equal(48, dHT, 10);
            Assert.Equal(12, dNT, 10);
            AeroFunction.Kosten_R(16, 5, 3, 2, 0.2, 0.1, true, 60, 8, ref dHT, ref dNT);
            Assert.Equal(37.333333, dHT, 6);
            Assert.Equal(9.333333, dNT, 6);

            // 0.613913 is 1 / 1.05^10 and 7.721735 is (1 − 0.613913) / 0.05, so the rate 5 is read
            // as 5 %. With both rates equal, DFAKRP is expected to give the plain year count, 10.
            Assert.Equal(0.613913, AeroFunction.DFAKE(5, 10), 6);
            Assert.Equal(7.721735, AeroFunction.DFAKR(5, 10), 6);
            Assert.Equal(8.555868, AeroFunction.DFAKRP(2, 5, 10), 6);
            Assert.Equal(10, AeroFunction.DFAKRP(5, 5, 10), 10);
            // LK takes percent, as DFAKRP does.
            Assert.Equal(2 * 8.555868, AeroFunction.LK(2, 2, 5, 10), 5);
        }

        [Fact]
        public void InterpolationAndPolarPositions()
        {
            // 15 lies halfway between 10 and 20, so 150 lies halfway between 100 and 200. The
            // first form takes the point first, the other two take it last.
            Assert.Equal(150, AeroFunction.Interpolation(15, 10, 20, 100, 200), 10);
            Assert.Equal(150, AeroFunction.Interpolation_absteigend(10, 20, 100, 200, 15), 10);
            Assert.Equal(150, AeroFunction.Interpolation_aufsteigend(10, 20, 100, 200, 15), 10);
            // 1 equals 2 × cos 60° and 2 × sin 30°, so the angles are in degrees.
            Assert.Equal(1, AeroFunction.Position_X(2, 60), 10);
            Assert.Equal(1, AeroFunction.Position_Y(2, 30), 10);
        }

        [Fact]
        public void OxygenDemandChain()
        {
            // 1500 m³/d at 3 mg/l: 4.5 kg/d, the fraction kept.
            Assert.Equal(4.5, AeroFunction.O2Bedarf_BdBSB5(1500, 3), 10);
            Assert.Equal(75, AeroFunction.O2Bedarf_EW(1500, 3), 10);

            Assert.Equal(1.45, AeroFunction.O2Bedarf_SF(100000, 100), 10);
            Assert.Equal(1.8, AeroFunction.O2Bedarf_SF(1000, 100), 10);
            // 36000 expects 1.625, exactly halfway between the 1.8 at 1000 and the 1.45 at 100000.
            Assert.Equal(1.625, AeroFunction.O2Bedarf_SF(36000, 100), 10);
            Assert.Equal(11.101623, AeroFunction.O2Bedarf_tTSaerob(1000, 100, 10, false, 2), 6);
            Assert.Equal(9.991461, AeroFunction.O2Bedarf_tTSaerob(1000, 100, 10, true, 2), 6);

            Assert.Equal(0.0075, AeroFunction.O2Bedarf_BTS(1500, 3, 3, 100, 2), 10);
            Assert.Equal(0.706360, AeroFunction.O2Bedarf_FT(10), 6);
            Assert.Equal(1.041431, AeroFunction.O2_Bedarf_OVC_BSB(1500, 3, 10, 10), 6);
            // The expected value is 4.5, the O2Bedarf_BdBSB5 result for the same 1500 and 3, times
            // the six-place OVC_BSB value. Because that value is rounded, the product is checked
            // to only 5 places.
            Assert.Equal(4.5 * 1.041431, AeroFunction.O2_Bedarf_OVd_C(1500, 3, 10, 10), 5);

            // Only the last argument differs between these two calls: -3 expects 39 and 5 expects
            // 34.
            Assert.Equal(39, AeroFunction.O2_Bedarf_SNO3_D(50, 2, 1, 2, 10, -3), 10);
            Assert.Equal(34, AeroFunction.O2_Bedarf_SNO3_D(50, 2, 1, 2, 10, 5), 10);
            Assert.Equal(10, AeroFunction.O2Bedarf_XorgN_BM(200, 0.05), 10);
            Assert.Equal(9, AeroFunction.O2_Bedarf_SNO3AN(200, 0.05, 50, 2, 2, 1, 30), 10);
            Assert.Equal(159.1, AeroFunction.O2_Bedarf_OVd_N(1000, 30, 2, 9), 10);
            Assert.Equal(87, AeroFunction.O2_Bedarf_OVd_D(1000, 30), 10);

            Assert.Equal(2, AeroFunction.O2Bedarf_XP_BM(200, 0.01), 10);
            Assert.Equal(3, AeroFunction.O2Bedarf_XP_BM(200, 0.02), 10);
            // The BioP values are each one less than the BM values for the same inputs: 0 against
            // 2 at 0.01, and 1 against 3 at 0.02.
            Assert.Equal(0, AeroFunction.O2Bedarf_XP_BioP(200, 0.01), 10);
            Assert.Equal(1, AeroFunction.O2Bedarf_XP_BioP(200, 0.02), 10);
            Assert.Equal(5, AeroFunction.O2Bedarf_XP_Faell(200, 0.02, 10, 1), 10);

            Assert.Equal(1.201465, AeroFunction.O2_Bedarf_f_OCM(6, 250, 15, 2), 6);
            // The second factor's call has no diffuser height argument; it takes only depth,
            // temperature and concentration.
            Assert.Equal(1.556519, AeroFunction.O2_Bedarf_f_OCO(6, 15, 2), 6);
        }
    }
}
