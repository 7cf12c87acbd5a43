using System;

namespace IXVOFEN
{
    /// <summary>
    /// Zusammenstellung von Berechnungsfunktionen für Belüftungssysteme
    /// </summary>
    public static class AeroFunction
    {
        public const double Norm_Dichte = 1.275; //kg/m³
        public const double Norm_Druck = 1013.25; //mbar
        public const double Norm_Temperatur = 273.15; //K
        public const double Norm_rel_Feuchte = 65.0; //%

        /// <summary>
        /// Nominal diameters in mm, ascending. Freier_Rohrdurchmesser_DN relies on this order. DN()
        /// returns the same array instance, so callers can alter the table.
        /// </summary>
        static int[] m_iDN = new int[] { 6, 8, 10, 15, 20  ,25  ,32  ,40  ,50  ,65  ,80  ,100  ,125  ,150  ,200, 250, 300, 350, 400, 500, 600, 700, 800, 900, 1000 ,1500 ,2000 ,2500 ,3000, 3500, 4000, 4500, 5000, 6000, 7000, 8000, 9000, 10000 };
        public static int[] DN()
        {
            return (m_iDN);
        }
        #region Umrechnungen

        /// <summary>
        /// berechne Belegungsdichte
        /// QV = Belegungsdichte [Nm³/m²/h]
        /// A = Beckenfläche [m²]
        /// Qn = Luftmenge bei Nm³[Nm³/h]
        /// QV = Qn/Brutto-Beckenfläche
        /// </summary>
        /// <param name="iAnzahl">Anzahl Belüfterelemente ohne Belüfterkopf</param>
        /// <param name="dGasungsflaeche">Gasungsfläche je Belüfterelement [m²]</param>
        /// <param name="dA">Bruttobeckenfläche [m²]</param>
        /// <returns></returns>
        public static double Belegungsdichte(int iAnzahl, double dGasungsflaeche, double dA)
        {
            double d = iAnzahl*dGasungsflaeche;
            d = d / dA;
            return (d);
        }

        public static double LaengeUmlaufbecken(double dLaenge, double dBreite)
        {
            double d = dLaenge+ dBreite;
            return d;
        }

        /// <summary>
        /// Berechnet Beckenfläche Rechteck
        /// </summary>
        /// <param name="dLaenge"></param>
        /// <param name="dBreite"></param>
        /// <returns></returns>
        public static double BeckenFlaecheRechteck(double dLaenge, double dBreite)
        {
            return dLaenge * dBreite;
        }

        /// <summary>
        /// Berechnet Beckenfläche Rund
        /// </summary>
        /// <param name="dDurchmesser">Beckendurchmesseer</param>
        /// <returns></returns>
        public static double BeckenFlaecheRund(double dDurchmesser)
        {
            double d = Math.Pow(dDurchmesser, 2) * Math.PI;
            d = d / 4;
            return d;
        }

        /// <summary>
        /// Berechnet Beckenfläche Ring
        /// </summary>
        /// <param name="dAussendurchmesser"></param>
        /// <param name="dInnendurchmesser"></param>
        /// <returns></returns>
        public static double BeckenFlaecheRing(double dAussendurchmesser, double dInnendurchmesser)
        {
            double d = Math.Pow(dAussendurchmesser, 2) - Math.Pow(dInnendurchmesser, 2);
            d = d * Math.PI / 4;
            return d;

        }

        /// <summary>
        /// Berechnet Beckenvolumen Rechteck
        /// </summary>
        /// <param name="dLaenge"></param>
        /// <param name="dBreite"></param>
        /// <param name="dHoehe"></param>
        /// <returns></returns>
        public static double BeckenVolumenRechteck(double dLaenge, double dBreite, double dHoehe)
        {
            return dLaenge * dBreite * dHoehe;
        }
        /// <summary>
        /// Berechnet Beckenvolumen Rund
        /// </summary>
        /// <param name="dDurchmesser"></param>
        /// <param name="dHoehe"></param>
        /// <returns></returns>
        public static double BeckenVolumenRund(double dDurchmesser, double dHoehe)
        {
            double d = Math.Pow(dDurchmesser, 2) * Math.PI * dHoehe;
            d = d / 4;
            return d;
        }
        /// <summary>
        /// Berechnet Beckenvolumen Ring
        /// </summary>
        /// <param name="dAussendurchmesser"></param>
        /// <param name="dInnendurchmesser"></param>
        /// <param name="dHoehe"></param>
        /// <returns></returns>
        public static double BeckenVolumenRing(double dAussendurchmesser, double dInnendurchmesser, double dHoehe)
        {
            double d = Math.Pow(dAussendurchmesser, 2) - Math.Pow(dInnendurchmesser, 2);
            d = d * Math.PI / 4;
            d = d * dHoehe;
            return d;

        }

        /// <summary>
        /// Berechnet Faktor Fd
        /// </summary>
        /// <param name="bDruckluft">Bei TRUE: dF=0,5; sonst 0,07</param>
        /// <param name="dWassertiefe">Wassertiefe in m</param>
        /// <param name="iDruckbelueftung_Bauhoehe">Bauhöhe der Belüfterelemente in mm</param>
        /// <returns></returns>
        public static double fd(bool bDruckluft, double dWassertiefe, int iDruckbelueftung_Bauhoehe)
        {
            double d1 = dWassertiefe;
            double dF = 0.5;
            if (!bDruckluft)
            {
                dF = 0.07;
            }
            else
            {
                // For compressed air only the depth above the diffuser outlet counts.
                // iDruckbelueftung_Bauhoehe is in mm, and dividing by 1000.0 keeps the division
                // floating point.
                d1 = dWassertiefe - iDruckbelueftung_Bauhoehe / 1000.0;
            }

            // Depth correction for the mean saturation: 10.35 m of water column is about one
            // atmosphere. Example: compressed air, 6 m depth, 250 mm diffusers gives 1 +
            // 0.5·5.75/10.35 ≈ 1.278.
            double d = 1 + ((dF * d1) / 10.35);

            return d;
        }

        public static double Einblastiefe(double dWassertiefe, int iDruckbelueftung_Bauhoehe)
        {
            return dWassertiefe - iDruckbelueftung_Bauhoehe / 1000.0;
        }

        /// <summary>
        /// Berechnet die Sauerstoffsättigung cs(T)
        /// </summary>
        /// <param name="dTemperatur"></param>
        /// <returns></returns>
        public static double cs(double dTemperatur)
        {
            double d1 = 2234.34, d2 = 45.93;
            double d3 = 1.31403;

            double d = dTemperatur + d2;
            d = Math.Pow(d, d3);
            // Saturation concentration 2234.34 / (T + 45.93)^1.31403. At 20 °C this gives about
            // 9.09 g/m³, and the value falls as temperature rises.
            d = d1 / d;

            return d;
        }

        /// <summary>
        /// Berechnet Kennzahl SOTR
        /// </summary>
        /// <param name="dOVh">Sauerstoffzufluss direkt von der CAD schon in kg/h</param>
        /// <param name="dSauerstoffzufuhrfaktor">Sauerstoffzufuhredeffizienz [gO2/(Nm³*m)]</param>
        /// <param name="dWassertiefe">Wassertiefe in m</param>
        /// <param name="iDruckbelueftung_Bauhoehe">Bauhöhe Belüfter in mm</param>
        /// <param name="dTemperatur">Abwassertemperatur in °C</param>
        /// <param name="dc">Sauerstoffkonzentration in g/m³</param>
        /// <param name="iSOTR">iSOTR > 0: Belüftungstyp: 1:kontinuierlich, 2:intermittierend, 3:diskontinuierlich</param>
        /// <param name="dtL">DT-Faktor als berechneter Quotient DT/24 in h</param>
        /// <returns></returns>
        public static double SOTR(bool bDruckluft, double dOVh, double dSauerstoffzufuhrfaktor, double dWassertiefe, int iDruckbelueftung_Bauhoehe, double dTemperatur, double dc, int iSOTR, double dtL)
        {
            double d = 0;
            // Only types 1, 2 and 3 are handled. Any other iSOTR returns 0.
            switch (iSOTR)
            {
                case 1: // kontinuierlich
                    d = SOTR(bDruckluft, dOVh, dSauerstoffzufuhrfaktor, dWassertiefe, iDruckbelueftung_Bauhoehe, dTemperatur, dc, dtL);
                    d = d * dtL;
                    break;
                case 2: // intermittierend
                    // Intermittent aeration spreads the hourly demand over the aerated share, so
                    // the demand is divided by dtL before conversion and multiplied back
                    // afterwards.
                    double dOVhdtl = dOVh /dtL;
                     d = SOTR(bDruckluft, dOVhdtl, dSauerstoffzufuhrfaktor, dWassertiefe, iDruckbelueftung_Bauhoehe, dTemperatur, dc, dtL);
                    d = d * dtL;
                    break;
                case 3: // diskontinuierliche
                      // Discontinuous mode skips the saturation correction and only divides by the
                      // transfer factor.
                      d = dOVh/dSauerstoffzufuhrfaktor;
                      d = d *dtL;
                    break;
            }
            return d;
        }
        public static double SOTR(bool bDruckluft, double dOVh, double dSauerstoffzufuhrfaktor, double dWassertiefe, int iDruckbelueftung_Bauhoehe, double dTemperatur, double dc, double dtL)
        {
            double dtLNormstunden = dtL / 24;
            // d2 = 1 − (1 − dtL/24) simplifies to dtL/24. The result is divided by it, so dtL = 0
            // yields infinity.
            double d1 = 1 - dtLNormstunden;
            double d2 = 1 - d1;
            double dTheta = 1.024;

            double dFd = fd(bDruckluft, dWassertiefe, iDruckbelueftung_Bauhoehe);

            double cst = 0, csT = 0;

            // Compressed air uses the 20 °C reference saturation, and surface aeration uses 10 °C.
            // This must stay consistent with O2_Bedarf_f_OCM and O2_Bedarf_f_OCO.
            cst = cs(20);
            if (!bDruckluft)
            {
                cst = cs(10);
            }

            csT = cs(dTemperatur);



            // Driving deficit (fd·csT − c) times the Arrhenius term 1.024^(T−20). When dc reaches
            // fd·csT the denominator is zero or negative and the result becomes infinite or
            // negative.
            double d = ((dFd * csT - dc) * Math.Pow(dTheta, (dTemperatur - 20)) * dSauerstoffzufuhrfaktor);
            d = (dFd * cst) / d;
            d = dOVh * d;
            d = d * 1 / d2;

            return d;
        }

        /// <summary>
        /// Berechnet den a oder beta-Wert
        /// </summary>
        /// <param name="dalphaOC"></param>
        /// <param name="dalpha"></param>
        /// <returns></returns>
        public static double SOTR(double dalphaOC, double dalpha)
        {
            double d = dalphaOC / dalpha;
            return d;
        }

        /// <summary>
        /// Rechnet sonstige Kennzahlen zu SOTR um
        /// </summary>
        /// <param name="iOldSOTR">alter Kennzahlentyp</param>
        /// <param name="iNewSOTR">neuer Kennzahlentyp</param>
        /// <param name="decOV">alte O2-Zufuhrverlust in kg/h</param>
        /// <param name="dtL">DT-Faktor als berechneter Quotient DT/24 in h</param>
        /// <param name="dWassertiefe">Wassertiefe in m</param>
        /// <param name="dTemperatur">Abwassertemperatur in °C</param>
        /// <param name="dc">Sauerstoffkonzentration in g/m³</param>
        /// <param name="iDruckbelueftung_Bauhoehe">Bauhöhe Belüfter in mm</param>
        /// <returns></returns>
        public static decimal Convert_OV(int iOldSOTR, int iNewSOTR, decimal decOV, double dtL, double dWassertiefe, double dTemperatur, double dc, int iDruckbelueftung_Bauhoehe)
        {
            double dSOTR = 0;
            double dOV = Convert.ToDouble(decOV);
            double dCWC = dc;

            double dtLNormstunden = dtL / 24;
            double d1 = 1 - dtLNormstunden;
            double d2 = 1 - d1;

            double dFd1 = fd(true, dWassertiefe, iDruckbelueftung_Bauhoehe);
            double csT = cs(dTemperatur);
            // dCsH is the saturation ratio fd·cs / (fd·cs − c), which is always at least 1 while c
            // < fd·cs. It is computed for compressed air only.
            double dCsH = (dFd1 * csT) / (dFd1 * csT - dCWC);

            // If the old and new types are equal, or a type is unknown, the value passes through
            // unchanged and is only clamped.
            dSOTR = dOV;
            switch (iOldSOTR)
            {
                case 1:
                    switch (iNewSOTR)
                    {
                        case 2:
                            dSOTR = dOV * dtL;
                            break;
                        case 3:
                            dSOTR = dCsH * dOV * 1 / d2;
                            break;
                    }
                    break;
                case 2:
                    switch (iNewSOTR)
                    {
                        case 1:
                            dSOTR = dOV / dtL;
                            break;
                        case 3:
                            dSOTR = dOV / dtL;
                            dSOTR = dCsH * dSOTR * 1 / d2;
                            break;
                    }
                    break;
                case 3:
                    switch (iNewSOTR)
                    {
                        case 1:
                            // This is the exact inverse of the 1→3 conversion, so a round trip
                            // returns the starting value apart from clamping.
                            dSOTR = 1 / dCsH * dOV * d2;
                            break;
                        case 2:
                            dSOTR = 1 / dCsH * dOV * d2;
                            dSOTR = dSOTR * dtL;
                            break;
                    }
                    break;

            }

            //formatiere Ergebnis
            if (dSOTR < 0.1)
            {
                dSOTR = 0.1;
            }
            if (dSOTR > 999999.9)
            {
                dSOTR = 999999.9;
            }

            return Convert.ToDecimal(dSOTR);
        }

        #endregion

        #region Blasluft

        /// <summary>
        /// Summiert den gesamten Druckverlust im System
        /// </summary>
        /// <param name="iDruckverlust_gewaehlt"> 0:keine Auswahl, 1:Schlauch, 2: Teller, 3: Platte</param>
        /// <param name="iDruckverlust_Rohrleitung"> Druckverlust Rohrleitung in mbar</param>
        /// <param name="iDruckverlust_Schlauch">einheitlicher Druckverlust in jedem System</param>
        /// <param name="iDruckverlust_Teller">mittlerer Druckverlust in einem Innenbelüftungssystem mit 90%Z</param>
        /// <param name="iDruckverlust_Platte">durchschn. Druckverlust in einem Innenbelüftungssystem mit 70% Z</param>
        /// <returns></returns>
        public static int Druckverlust(int iDruckverlust_gewaehlt, int iDruckverlust_Rohrleitung, int iDruckverlust_Schlauch, int iDruckverlust_Teller, int iDruckverlust_Platte)
        {
            int i = iDruckverlust_Rohrleitung;
            switch (iDruckverlust_gewaehlt)
            {
                case 1:
                    i = i + iDruckverlust_Schlauch;
                    break;
                case 2:
                    i = i + iDruckverlust_Teller;
                    break;
                case 3:
                    i = i + iDruckverlust_Platte;
                    break;
            }

            return i;
        }

        /// <summary>
        /// Gegendruck
        /// </summary>
        /// <param name="dWassertiefe">Wassertiefe in m</param>
        /// <param name="iDruckbelueftung_Bauhoehe">Bauhöhe Belüfter in mm</param>
        /// <param name="iDruckverlust_Rohrleitung">Druckverlust Rohrleitung in mbar</param>
        /// <param name="dDruckverlust_Beluefter">Druckverlust Belüfter in mbar</param>
        /// <returns></returns>
        public static int Geblaesegegendruck(double dWassertiefe, int iDruckbelueftung_Bauhoehe, int iDruckverlust_Rohrleitung, double dDruckverlust_Beluefter)
        {
            double d = Einblastiefe(dWassertiefe, iDruckbelueftung_Bauhoehe);
            // Injection depth in m times 100 gives roughly mbar (1 m water ≈ 98 mbar, rounded to
            // 100). Pipe and diffuser losses are added on top. Example: 5.75 m + 40 + 20 gives 635
            // mbar.
            d = d * 100 + dDruckverlust_Beluefter + iDruckverlust_Rohrleitung;

            // Convert.ToInt32 rounds half to even (635.5 → 636, 634.5 → 634), and it throws
            // OverflowException for values outside the int range.
            return Convert.ToInt32(d);
        }

        /// <summary>
        /// Luftbedarf QL
        /// </summary>
        /// <param name="dSOTR">Luftbedarf QL in m3/h (normiert)</param>
        /// <param name="dSSOTE">Sauerstoffzufuhrfaktor in gO2/(Nm3*m)</param>
        /// <param name="dWassertiefe">Wassertiefe in m</param>
        /// <param name="iDruckbelueftung_Bauhoehe">Bauhöhe Belüfter in mm</param>
        /// <returns></returns>
        public static double QL(double dSOTR, double dSSOTE, double dWassertiefe, int iDruckbelueftung_Bauhoehe)
        {
            // Divisor is the injection depth. A diffuser height equal to the water depth divides
            // by zero.
            double d = ((dWassertiefe - iDruckbelueftung_Bauhoehe / 1000.0));
            // The factor 1000 converts kg O2 into g to match SSOTE in gO2/(Nm³·m). Example: 100
            // kg/h, 18 g/(Nm³·m) and 5 m give about 1111 Nm³/h.
            d = 1000 * dSOTR / (dSSOTE * d);

            return d;
        }

        /// <summary>
        /// Luftbedarf bei Betriebsbedingungen umrechnen
        /// </summary>
        /// <param name="iHoeheNN">Geodätische Höhe in m über Normalnull</param>
        /// <param name="dAnsaugtemperatur">Ansaugtemperatur der Blasluft</param>
        /// <param name="dQLNorm">Luftbedarf QL in m3/h (normiert)</param>
        /// <returns></returns>
        public static double QL_Betrieb(int iHoeheNN, double dAnsaugtemperatur, double dQLNorm)
        {
            // Ideal gas law from normal conditions to intake conditions: volume grows with
            // absolute temperature and falls with local pressure.
            double d = dQLNorm * Norm_Druck * (Norm_Temperatur + dAnsaugtemperatur);
            d = d / (Norm_Temperatur * pAtm(iHoeheNN));

            return d;
        }

        /// <summary>
        /// Blasluftbedarf unter Berücksichtigung des Gegendrucks
        /// </summary>
        /// <param name="dWassertiefe">Wassertiefe in m</param>
        /// <param name="iHoeheNN">Geodätische Höhe in m über Normalnull</param>
        /// <param name="dQL_Betrieb">Luftbedarf QL in m3/h unter Betriebsbedingungen</param>
        /// <param name="iDruckbelueftung_Bauhoehe">Bauhöhe Belüfter in mm</param>
        /// <param name="iDruckverlust_Rohrleitung">Druckverlust Rohrleitung in mbar</param>
        /// <param name="dDruckverlust_Beluefter">Druckverlust Belüfter in mbar</param>
        /// <returns></returns>
        public static double QL_Betrieb_komp(double dWassertiefe, int iHoeheNN, double dQL_Betrieb, int iDruckbelueftung_Bauhoehe, int iDruckverlust_Rohrleitung, double dDruckverlust_Beluefter)
        {
            double dTort = pAtm(iHoeheNN);
            double dTGeblaese = dTort + Geblaesegegendruck(dWassertiefe, iDruckbelueftung_Bauhoehe, iDruckverlust_Rohrleitung, dDruckverlust_Beluefter);
            double dpolytrop = 1.4;
            double dk1 = 1 / dpolytrop;

            // Polytropic compression with exponent 1.4 shrinks the volume by (p2/p1)^(1/1.4).
            // Example: 950 mbar intake with 600 mbar back pressure gives a ratio of about 1.63, so
            // the volume is multiplied by about 0.706.
            double d = dQL_Betrieb / Math.Pow(dTGeblaese / dTort, dk1);

            return d;
        }

        /// <summary>
        /// Berechnet die Temperaturdifferenz im Gradmesser
        /// </summary>
        /// <param name="dWassertiefe">Wassertiefe in m</param>
        /// <param name="iHoeheNN">Geodätische Höhe in m über Normalnull</param>
        /// <param name="dAnsaugtemperatur">Ansaugtemperatur der Blasluft</param>
        /// <param name="iDruckbelueftung_Bauhoehe">Bauhöhe Belüfter in mm</param>
        /// <param name="iDruckverlust_Rohrleitung">Druckverlust Rohrleitung in mbar</param>
        /// <param name="dDruckverlust_Beluefter">Druckverlust Belüfter in mbar</param>
        /// <returns></returns>
        public static double deltaT(double dWassertiefe, int iHoeheNN, double dAnsaugtemperatur, int iDruckbelueftung_Bauhoehe, int iDruckverlust_Rohrleitung, double dDruckverlust_Beluefter)
        {
            double dTort = pAtm(iHoeheNN);
            double dTGeblaese = dTort + Geblaesegegendruck(dWassertiefe, iDruckbelueftung_Bauhoehe, iDruckverlust_Rohrleitung, dDruckverlust_Beluefter);
            // Temperature rise uses exponent (κ−1)/κ = 0.2857. The result is outlet minus intake
            // temperature in K, which is also the difference in °C.
            double k = (1.4 - 1) / 1.4;

            double d = dTGeblaese / dTort;
            d = Math.Pow(d, k);
            d = (Norm_Temperatur + dAnsaugtemperatur) * d;
            d = d - dAnsaugtemperatur - Norm_Temperatur;

            return d;
        }

        #endregion

        #region Geblaese

        /// <summary>
        /// Dichte der Blasluft bei Betriebsbedingungen
        /// </summary>
        /// <param name="iHoeheNN">Geodätische Höhe in m über Normalnull</param>
        /// <param name="dAnsaugtemperatur">Ansaugtemperatur der Blasluft</param>
        /// <returns></returns>
        public static double Dichte(int iHoeheNN, double dAnsaugtemperatur)
        {
            // Norm density scaled by the pressure ratio and the inverse temperature ratio.
            // Norm_Dichte is tied to Norm_Druck and Norm_Temperatur.
            double d = Norm_Dichte * pAtm(iHoeheNN)*Norm_Temperatur;
            d = d / (Norm_Druck * (Norm_Temperatur + dAnsaugtemperatur));

            return d;
        }

        /// <summary>
        /// Druck der Blasluft bzw. Atmosphäre in der Höhe NN
        /// </summary>
        /// <param name="iHoeheNN">Geodätische Höhe in m über Normalnull</param>
        /// <returns></returns>
        public static double pAtm(int iHoeheNN)
        {
            // Barometric formula with 6.5 K/km lapse rate, 288.15 K sea level and exponent 5.255.
            // At 500 m it gives about 954.6 mbar. Heights above about 44 km make the base
            // negative, and Math.Pow returns NaN.
            double d = 1 - 0.0065 * iHoeheNN / 288.15;

            d = Math.Pow(d, 5.255);

            d = d * Norm_Druck;

            return d;
        }

        #endregion

        #region Rohrdimensionierung

        /// <summary>
        /// Errechnet die nötige Rohrfläche zum Lufttransport
        /// </summary>
        /// <param name="dQLkomp"> Luftbedarf QL inkl. Gegendruck in m3/h</param>
        /// <param name="dvLuft">gewählte Geschwindigkeit  der Blasluft in m/s</param>
        /// <returns></returns>
        public static double Flaeche_Rohr(double dQLkomp, double dvLuft)
        {
            // m³/h divided by 3600 gives m³/s, and dividing by the velocity in m/s gives the area
            // in m².
            double d = dQLkomp / (3600 * dvLuft);
            return d;
        }

        /// <summary>
        /// Errechnet den freien Rohrdurchmesser
        /// </summary>
        /// <param name="dQLkomp">Luftbedarf QL inkl. Gegendruck in m3/h</param>
        /// <param name="dvLuft">gewählte Geschwindigkeit  der Blasluft in m/s</param>
        /// <returns></returns>
        public static double Freier_Rohrdurchmesser(double dQLkomp, double dvLuft)
        {
            double d = Flaeche_Rohr(dQLkomp, dvLuft);
            // Equivalent circle diameter, converted from m to mm so that it can be compared with
            // the DN table.
            d = Math.Sqrt(d * 4 / Math.PI) * 1000;

            return d;
        }

        /// <summary>
        /// Errechnet die freie Quadratrohrbreite Breite
        /// </summary>
        /// <param name="dQLkomp">Luftbedarf QL inkl. Gegendruck in m3/h</param>
        /// <param name="dvLuft">gewählte Geschwindigkeit  der Blasluft in m/s</param>
        /// <returns></returns>
        public static double Freie_Quadratrohrbreite(double dQLkomp, double dvLuft)
        {
            double d = Flaeche_Rohr(dQLkomp, dvLuft);
            d = Math.Sqrt(d) * 1000;

            return d;
        }

        /// <summary>
        /// Suche nach passender Nennweite
        /// </summary>
        /// <param name="dQLkomp">Luftbedarf QL inkl. Gegendruck in m3/h</param>
        /// <param name="dvLuft">gewählte Geschwindigkeit  der Blasluft in m/s</param>
        /// <returns></returns>
        public static double Freier_Rohrdurchmesser_DN(double dQLkomp, double dvLuft)
        {
            double d = Freier_Rohrdurchmesser(dQLkomp, dvLuft);

            // Picks the first nominal size strictly larger than the required diameter, so an exact
            // DN match steps up one size. Above 10000 mm no match is found, and the unrounded
            // diameter is returned.
            for (int i = 0; i < m_iDN.Length; i++)
            {
                if (m_iDN[i] > d)
                {
                    d = m_iDN[i];
                    break;
                }
            }

            return d;
        }

        #endregion

        #region Leistungsdichte

        /// <summary>
        /// Berechne die Leistungsdichte
        /// </summary>
        /// <param name="dVolumen">Beckenvolumen</param>
        /// <param name="iAnzahl">Zahl der Rührwerke</param>
        /// <param name="dNennleistung">Nennleistung eines Rührwerkes</param>
        /// <returns></returns>
        public static double Leistungsdichte(double dVolumen, int iAnzahl, double dNennleistung)
        {
            // Rated power in kW times 1000 gives W, so the density is W/m³ when the volume is in
            // m³.
            double d = iAnzahl * dNennleistung*1000;
            d = d / dVolumen;

            return d;
        }
        
        /// <summary>
        /// Berechne die Leistung für eine gewählte Leistungsdichte
        /// </summary>
        /// <param name="dVolumen">Beckenvolumen</param>
        /// <param name="iAnzahl">Zahl der Rührwerke</param>
        /// <param name="dR_Leistungsdichte">gewünschte Leistungsdichte</param>
        /// <returns></returns>
        public static double Leistungsdichte_Soll(double dVolumen, int iAnzahl, double dR_Leistungsdichte)
        {
            double d = dR_Leistungsdichte * dVolumen;
            // Inverse of Leistungsdichte: W/m³ · m³ per unit, then /1000 gives kW per mixer.
            // iAnzahl = 0 gives infinity.
            d = d / iAnzahl/1000;

            return d;
        }
        #endregion

        #region Polar-karthesische Umrechnung
        /// <summary>
        /// Interpoliert zwischen 2 Punkten
        /// </summary>
        /// <param name="dSoll"></param>
        /// <param name="x1"></param>
        /// <param name="x2"></param>
        /// <param name="y1"></param>
        /// <param name="y2"></param>
        /// <returns></returns>
        public static double Interpolation(double dSoll, double x1, double x2, double y1, double y2)
        {
            double d1 = x2 - x1;
            double d2 = y2 - y1;
            double d3 = dSoll - x1;

            // Straight-line interpolation, which also extrapolates outside [x1, x2]. Equal x1 and
            // x2 give NaN or infinity.
            double d = (d3 / d1) * d2 + y1;

            return d;
        }

        /// <summary>
        /// Berechne die Winkelposition in Y
        /// </summary>
        /// <param name="dRadius"></param>
        /// <param name="dWinkel"></param>
        /// <returns></returns>
        public static double Position_Y(double dRadius, double dWinkel)
        {
            // The angle is given in degrees and converted to radians for Math.Sin and Math.Cos.
            return Math.Sin((dWinkel * Math.PI) / 180) * dRadius;
        }


        /// <summary>
        /// Berechne die Winkelposition in X
        /// </summary>
        /// <param name="dRadius"></param>
        /// <param name="dWinkel"></param>
        /// <returns></returns>
        public static double Position_X(double dRadius, double dWinkel)
        {
            return Math.Cos((dWinkel * Math.PI) / 180) * dRadius;
        }
        #endregion

        #region Elastomermembranen

        /// <summary>
        /// Errechnet die Stückzahl der Belüfterelemente
        /// </summary>
        /// <param name="dLuftmenge_Ist">Qn in Nm³/h</param>
        /// <param name="dBeluefterbeaufschlagung">Max. Belüfterbelastung in Nm³/h</param>
        /// <param name="dGasungslaenge">Gasungslänge des Elements in m</param>
        /// <returns></returns>
        public static int AnzahlBeluefterElemente(double dLuftmenge_Ist, double dBeluefterbeaufschlagung, double dGasungslaenge)
        {
            double d = dLuftmenge_Ist / dBeluefterbeaufschlagung;
            d = d / dGasungslaenge;
            // Rounds up, so any remainder adds one element. Example: 1000 / 8 / 2 = 62.5 gives 63.
            d = Math.Ceiling(d);
            int iAnzahl = Convert.ToInt32(d);

            return iAnzahl;
        }


        /// <summary>
        /// Errechnet die Stückzahl der Belüfterelemente
        /// </summary>
        /// <param name="dLuftmenge_Ist">Qn in Nm³/h</param>
        /// <param name="dBeluefterbeaufschlagung">Max. Belüfterbelastung in Nm³/h</param>
        /// <returns></returns>
        public static int AnzahlBeluefterElemente(double dLuftmenge_Ist, double dBeluefterbeaufschlagung)
        {
            double d = dLuftmenge_Ist / dBeluefterbeaufschlagung;
            d = Math.Ceiling(d);
            int iAnzahl = Convert.ToInt32(d);

            return iAnzahl;
        }
        #endregion

        #region Berechnung Geblaese

        /// <summary>
        /// Berechnung der Leistungsaufnahme Ael für verschiedene Gebläsetyp
        /// </summary>
        /// <param name="strPK"></param>
        /// <param name="strEta"></param>
        /// <param name="bFU"></param>
        /// <param name="dVerlusteFu"></param>
        /// <param name="dVerlusteMechanik"></param>
        /// <returns></returns>
        public static double PAel(string strPK, string strEta, bool bFU, double dVerlusteFu, double dVerlusteMechanik)
        {
            double d = 0;
            double dPK = Convert.ToDouble(strPK);
            double dEta = Convert.ToDouble(strEta);

            if (bFU == true)
            {
                // Efficiency and losses are given in percent. Example: 10 kW, 5 % drive loss, 3 %
                // mechanical loss, 80 % efficiency gives 10·1.05·1.03/0.8 ≈ 13.52 kW.
                d = dPK * (1 + dVerlusteFu / 100) * (1 + dVerlusteMechanik / 100) / (dEta / 100);
            }
            else
            {
                d = dPK * (1 + dVerlusteMechanik / 100) / (dEta / 100);
            }

            return d;
        }

        /// <summary>
        /// Berechnung der Leistungsaufnahme Ael für verschiedene Gebläsetyp
        /// </summary>
        /// <param name="dPK"></param>
        /// <param name="dEta"></param>
        /// <param name="dVerlusteFu"></param>
        /// <param name="dVerlusteMechanik"></param>
        /// <returns></returns>
        public static double PAel(double dPK, double dEta, double dVerlusteFu, double dVerlusteMechanik)
        {
            double d = 0;

            d = dPK * (1 + dVerlusteFu / 100) * (1 + dVerlusteMechanik / 100) / (dEta / 100);

            return d;
        }

        /// <summary>
        /// Berechnung der Leistungsaufnahme Ael für keine Gebläsesteuerung
        /// </summary>
        /// <param name="dPK"></param>
        /// <param name="dEta"></param>
        /// <param name="dVerlusteMechanik"></param>
        /// <returns></returns>
        public static double PAel(double dPK, double dEta, double dVerlusteMechanik)
        {
            double d = 0;

            d = dPK * (1 + dVerlusteMechanik / 100) / (dEta / 100);

            return d;
        }
        #endregion

        #region Wirtschaftlichkeitsberechnung

        /// <summary>
        /// Berechnet die Energiekosten HT NT 
        /// </summary>
        /// <param name="SOTR"></param>
        /// <param name="SAE"></param>
        /// <param name="dTarifHT"></param>
        /// <param name="dTarifNT"></param>
        /// <param name="bNT"></param>
        /// <param name="dKostenHT"></param>
        /// <param name="dKostenNT"></param>
        /// <param name="dFrachtFaktor"></param>
        /// <param name="dBelueftungszeit"></param>
        public static void Kosten_G(double SOTR, double SAE, double dTarifHT, double dTarifNT, bool bNT, double dFrachtFaktor, ref double dKostenHT, ref double dKostenNT, double dBelueftungszeit)
        {
            // SOTR / SAE is the energy per hour (kg/h divided by kg/kWh gives kWh/h), which is
            // then scaled by tariff and aeration time.
            double dKostenGesamt = (SOTR / SAE);


            if (bNT == false)
            {
                dKostenNT = 0;
                dKostenHT = dKostenGesamt * dTarifHT * dBelueftungszeit;
            }
            else
            {
                double d1, d2;
                // dFrachtFaktor is the percent share charged at the high tariff, so d2 =
                // dFrachtFaktor/100 and d1 is the rest at the low tariff.
                d1 = (100 - dFrachtFaktor) / 100;
                d2 = 1 - d1;

                dKostenNT = dKostenGesamt * dTarifNT * d1 * dBelueftungszeit;
                dKostenHT = dKostenGesamt * dTarifHT * d2 * dBelueftungszeit;
            }
        }

        /// <summary>
        /// Kosten für die Umwälzung in €/h ohne Belüftung
        /// </summary>
        /// <param name="dZeit"></param>
        /// <param name="PN"></param>
        /// <param name="iAnzahlR"></param>
        /// <param name="iAnzahlR_belueftet"></param>
        /// <param name="dTarifHT"></param>
        /// <param name="dTarifNT"></param>
        /// <param name="bNT"></param>
        /// <param name="dKostenHT"></param>
        /// <param name="dKostenNT"></param>
        public static void Kosten_R(double dZeit, double PN, int iAnzahlR, int iAnzahlR_belueftet, double dTarifHT, double dTarifNT, bool bNT, double dFrachtFaktor, double dZeitNT, ref double dKostenHT, ref double dKostenNT)
        {
            if (bNT == false)
            {
                dKostenNT = 0;
                // When all mixers run aerated, they run the full 24 h at the same count. Otherwise
                // iAnzahlR_belueftet units run for dZeit hours and iAnzahlR units for the
                // remaining hours.
                if (iAnzahlR == iAnzahlR_belueftet)
                {
                    dKostenHT = 24 * PN * iAnzahlR * dTarifHT;
                }
                else
                {
                    dKostenHT = dZeit * PN * iAnzahlR_belueftet * dTarifHT;
                    dKostenHT = dKostenHT + (24 - dZeit) * PN * iAnzahlR * dTarifHT;
                }
            }
            else
            {
                double d1 = 0;
                if (iAnzahlR == iAnzahlR_belueftet)
                {
                    d1 = PN * iAnzahlR;
                    dKostenNT = d1 * dZeitNT * dTarifNT;
                    dKostenHT = d1 * (24 - dZeitNT) * dTarifHT;
                }
                else
                {

                    double d2 = 24 - dZeitNT;
                    double d3 = iAnzahlR_belueftet * PN * dTarifNT * dZeitNT;
                    double d4 = iAnzahlR_belueftet * PN * dTarifHT * d2;
                    double d5 = iAnzahlR - iAnzahlR_belueftet;

                    // Outside the aerated period, the unaerated hours (24 − dZeit) are split
                    // between the high and low tariff in the same ratio as the day's tariff hours.
                    double d1NT = (24 - dZeit) * d2 / 24;
                    double d2NT = (24 - dZeit) * dZeitNT / 24;

                    dKostenNT = d3;
                    dKostenNT = dKostenNT + d5 * PN * dTarifNT * d2NT;
                    dKostenHT = d4;
                    dKostenHT = dKostenHT + d5 * PN * dTarifHT * d1NT;
                }

            }

        }

        /// <summary>
        /// Barwertfaktor (für Investitionskosten)
        /// </summary>
        /// <param name="dZinssatz"></param>
        /// <param name="dZeit"></param>
        /// <returns></returns>
        public static double DFAKE(double dZinssatz, double dZeit)
        {
            dZinssatz = dZinssatz / 100;
            double d = 1 + dZinssatz;
            d = Math.Pow(d, dZeit);
            d = 1 / d;

            return d;
        }

        /// <summary>
        /// Rentenbarwertfaktor  (nachschüssige Zahlung) (für laufende Kosten)
        /// </summary>
        /// <param name="dZinssatz"></param>
        /// <param name="dZeit"></param>
        /// <returns></returns>
        public static double DFAKR(double dZinssatz, double dZeit)
        {
            dZinssatz = dZinssatz / 100;
            double d = 1 + dZinssatz;
            d = Math.Pow(d, dZeit);
            // Present value annuity factor ((1+i)^n − 1) / (i(1+i)^n). A zero interest rate
            // divides by zero and gives NaN.
            d = (d - 1) / (dZinssatz * d);

            return d;
        }

        /// <summary>
        /// Kapitalisierungsfaktor mit Preissteigerungsfaktor
        /// </summary>
        /// <param name="dPreissteigerung"></param>
        /// <param name="dZinssatz"></param>
        /// <param name="dZeit"></param>
        /// <returns></returns>
        public static double DFAKRP(double dPreissteigerung, double dZinssatz, double dZeit)
        {
            double d = 0;
            // When price growth equals interest, the general formula becomes 0/0, and the limit is
            // dZeit. The test is exact equality, so nearly equal rates go through the general
            // branch.
            if (dPreissteigerung == dZinssatz)
            {
                d = dZeit;
            }
            else
            {
                double dg = 1 + dZinssatz / 100;
                double dq = 1 + dPreissteigerung / 100;
                double dt = dZeit;
                double d1 = Math.Pow(dg, dt) - Math.Pow(dq, dt);
                double d2 = Math.Pow(dg, dt) * (dg - dq);

                d = d1 / d2;
                // Geometric series of growing payments discounted by interest. Example: 5 %
                // interest, 2 % growth, 10 years gives about 8.56.
                d = dq * d;
            }
            return d;
        }

        /// <summary>
        /// Lebenszykluskosten (Preissteigerung, Zinssatz und Zeit in Prozent)
        /// </summary>
        /// <param name="dKosten"></param>
        /// <param name="dPreissteigerung"></param>
        /// <param name="dZinssatz"></param>
        /// <param name="dZeit"></param>
        /// <returns></returns>
        public static double LK(double dKosten, double dPreissteigerung, double dZinssatz, double dZeit)
        {
            // The rates are in percent; DFAKRP divides them by 100.

            double d = DFAKRP(dPreissteigerung, dZinssatz, dZeit);
            d = d * dKosten;

            return d;
        }
        #endregion

        #region Interpolationen
        public static double Interpolation_absteigend(double x1, double x2, double y1, double y2, double x)
        {
            double d = 0;

            // Both interpolation variants give the same line through (x1, y1) and (x2, y2). Equal
            // x values divide by zero.
            d = y2 + (y1 - y2) / (x1 - x2) * (x - x2);

            return d;
        }
        public static double Interpolation_aufsteigend(double x1, double x2, double y1, double y2, double x)
        {
            double d = 0;

            d = y2 - (y2 - y1) / (x2 - x1) * (x2 - x);

            return d;
        }
        #endregion

        #region O2-Bedarf

        /// <summary>
        /// Sauerstoffbedarf für den Abbau von BdBSB5
        /// </summary>
        /// <param name="iQtd"></param>
        /// <param name="iCBSB"></param>
        /// <returns></returns>
        public static double O2Bedarf_BdBSB5(int iQtd, int iCBSB)
        {
            // Divided as double, so the fraction stays (e.g. 1500 * 3 / 1000 = 4.5). The product can
            // overflow int for large inputs.
            return iQtd * iCBSB / 1000.0;
        }

        /// <summary>
        /// Sauerstoffbedarf für den Abbau von Abbauprodukten (DAE) durch Bakterien
        /// </summary>
        /// <param name="iQtd"></param>
        /// <param name="iCBSB"></param>
        /// <returns></returns>
        public static double O2Bedarf_EW(int iQtd, int iCBSB)
        {
            // Divides the daily BSB5 load by 0.06 (kg per population equivalent and day) to
            // express it as population equivalents.
            return O2Bedarf_BdBSB5(iQtd, iCBSB) / 0.06;
        }

        public static double O2Bedarf_XorgN_BM(int iCBSB, double dbioN)
        {
            return iCBSB * dbioN;
        }

        public static double O2Bedarf_XP_BM(int iCBSB, double dP_BM)
        {
            double dP_BM_C = 0.015;
            double d;
            // Biomass phosphorus incorporation is capped at the fraction 0.015 of iCBSB. Anything
            // above the cap is counted as bio-P in O2Bedarf_XP_BioP, so the two always add up to
            // dP_BM·iCBSB.
            if (dP_BM <= dP_BM_C)
            {
                d = dP_BM * iCBSB;
            }
            else
            {
                d = dP_BM_C * iCBSB;
            }

            return d;
        }

        public static double O2Bedarf_XP_BioP(int iCBSB, double dP_BM)
        {
            double dP_BM_C = 0.015;
            double d;
            if (dP_BM <= dP_BM_C)
            {
                d = 0;
            }
            else
            {
                // Only the share of dP_BM above 0.015 counts. At or below the cap the result is 0.
                d = (dP_BM - dP_BM_C) * iCBSB;
            }

            return d;
        }

        public static double O2Bedarf_XP_Faell(int iCBSB, double dP_BM, double dCP_ZB, double dCP_AN)
        {
            // Phosphorus to be precipitated is the inflow minus the outlet minus the biomass share
            // minus the bio-P share. The result can go negative when these uptakes exceed the
            // difference.
            double d = dCP_ZB;
            d = d - dCP_AN;
            d = d - O2Bedarf_XP_BM(iCBSB, dP_BM);
            d = d - O2Bedarf_XP_BioP(iCBSB, dP_BM);

            return d;
        }

        public static double O2Bedarf_SF(int iQtd, int iCBSB)
        {
            double d = 0;
            double d1 = O2Bedarf_BdBSB5(iQtd, iCBSB);
            // d1 above 6000 takes the lower factor 1.45 and d1 below 1200 takes 1.8. Exactly 1200
            // and 6000 fall into the interpolation branch, which gives the same values there.
            if (d1 > 6000)
            {
                d = 1.45;
            }
            else if (d1 < 1200)
            {
                d = 1.8;
            }
            else
            {
                // Linear blend between 1.8 at 1200 and 1.45 at 6000. Example: d1 = 3600 gives 1.8
                // + (2400/4800)·(−0.35) = 1.625. The range is continuous at both ends.
                d = 1.8 + (((d1 - 1200) / 4800) * (1.45 - 1.8));
            }

            return d;
        }

        public static double O2Bedarf_tTSaerob(int iQtd, int iCBSB, double iT, bool bSF, double dSF)
        {
            double d = 0;
            // When bSF is false, the caller's dSF is used as is. When bSF is true, the factor is
            // derived from the load by O2Bedarf_SF.
            if (bSF == false)
            {
                d = dSF;
            }
            else
            {
                d = O2Bedarf_SF(iQtd, iCBSB);
            }
            // Temperature scaling with base 1.103 around 15 °C. At iT = 15 the result is SF·3.4,
            // and each degree below 15 multiplies it by 1.103.
            d = d * 3.4 * Math.Pow(1.103, (15 - iT));

            return d;
        }

        public static double O2Bedarf_BTS(int iQtd, int iCBSB, double dTSBB, double dVBB, int n)
        {
            double d = O2Bedarf_BdBSB5(iQtd, iCBSB);
            // Sludge load: daily BSB5 divided by total solids mass (TS · volume · n basins). Any
            // zero factor gives infinity.
            double d1 = d / (dTSBB * dVBB * n);

            return d1;
        }
        public static double O2Bedarf_FT(double iT)
        {
            double d = iT - 15;

            // Temperature factor 1.072^(T−15). It is 1 at 15 °C and about 0.50 at 5 °C.
            return Math.Pow(1.072, d);
        }
        public static double O2_Bedarf_OVC_BSB(int iQtd, int iCBSB, double iT, double dtTS)
        {
            double d = O2Bedarf_FT(iT);
            // OVC_BSB rises with dtTS toward 0.56 + 0.15/0.17 ≈ 1.44, and equals 0.56 at dtTS = 0.
            // iQtd and iCBSB are not used here.
            double d1 = ((0.15 * dtTS * d) / (1 + (0.17 * dtTS * d))) + 0.56;

            return d1;
        }
        public static double O2_Bedarf_OVd_C(int iQtd, int iCBSB, double iT, double dtTS)
        {
            double d = O2Bedarf_BdBSB5(iQtd, iCBSB) * O2_Bedarf_OVC_BSB(iQtd, iCBSB, iT, dtTS);

            return d;
        }
        public static double O2_Bedarf_tTS_a(int iQtd, int iCBSB, double iT)
        {
            double d = O2Bedarf_SF(iQtd, iCBSB);
            double d1 = (15 - iT);
            double d2 = d * 3.4 * Math.Pow(1.103, d1);

            return d2;
        }
        public static double O2_Bedarf_SNO3_D(double iCTKN_ZB, double iCNO3_ZB, double iCNH4_AN, double iCorgN_AN, double dXorgN_BM, double dSNO3_AN)
        {
            double d = dSNO3_AN;
            // A negative outlet nitrate value is clamped to 0 so that it cannot raise the computed
            // denitrified nitrate.
            if (d < 0)
            {
                d = 0;
            }
            double d1 = (iCTKN_ZB + iCNO3_ZB - dXorgN_BM - iCNH4_AN - d - iCorgN_AN);
            return d1;
        }

        public static double O2_Bedarf_SNO3AN(int iCBSB, double dbioN, double iCTKN_ZB, double iCNO3_ZB, double iCorgN_AN, double iCNH4_AN, double dSNO3_D)
        {
            double d = 0;
            double dOchne = O2Bedarf_XorgN_BM(iCBSB, dbioN);
            // Nitrogen balance: inflow TKN + NO3 minus nitrogen built into biomass, organic N and
            // NH4 in the outlet, and the denitrified nitrate.
            d = iCTKN_ZB + iCNO3_ZB - dOchne - iCorgN_AN - iCNH4_AN - dSNO3_D;

            return d;
        }
        public static double O2_Bedarf_OVd_N(int iQtd, double dSNO3_D, double iSNO3_ZB, double dSNO3_AN)
        {
            // 4.3 kg O2 per kg nitrified nitrogen. The /1000 converts g/m³ · m³/d into kg/d.
            double d = iQtd * 4.3 * (dSNO3_D - iSNO3_ZB + dSNO3_AN) / 1000;

            return d;
        }
        public static double O2_Bedarf_OVd_D(int iQtd, double dSNO3_D)
        {
            // 2.9 is the oxygen credited back per unit of denitrified nitrate, with the same g→kg
            // scaling.
            double d = iQtd * 2.9 * dSNO3_D / 1000;

            return d;
        }
        public static double O2_Bedarf_f_OCM(double dWassertiefe, int iDruckbelueftung_Bauhoehe, double dTemperatur, double dcx)
        {
            double d = fd(true, dWassertiefe, iDruckbelueftung_Bauhoehe);
            double d1 = cs(20);
            double d2 = cs(dTemperatur);
            double d3 = 1.024;
            double d4 = dTemperatur - 20;

            // Same correction as the second SOTR overload with bDruckluft = true: fd·cs(20) over
            // (fd·cs(T) − c)·1.024^(T−20).
            double d5 = (d1 * d) / ((d * d2 - dcx) * Math.Pow(d3, d4));

            return d5;
        }

        public static double O2_Bedarf_f_OCO(double dWassertiefe, double dTemperatur, double dcx)
        {
            // Surface aeration variant: fd uses factor 0.07 with no diffuser height, and the
            // reference saturation is cs(10) instead of cs(20).
            double d = fd(false, dWassertiefe, 0);
            double d1 = cs(10);
            double d2 = cs(dTemperatur);
            double d3 = 1.024;
            double d4 = dTemperatur - 20;

            double d5 = (d1 * d) / ((d * d2 - dcx) * Math.Pow(d3, d4));

            return d5;
        }


        #endregion

    }
}
