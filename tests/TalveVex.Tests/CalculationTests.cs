using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace TalveVex.Tests
{
    public class CalculationTests
    {
        private static readonly DataSource Tec = new DataSource(new Inputs(), new Inputs());

        private static SortedList<string, ResultCombination> Calculate(bool doubleActing, IValve valve, bool flanges)
        {
            var manager = new ActuatorManager(Tec);
            manager.CreateActuatorListString(Tec, doubleActing, 6f, valve);
            manager.SeekForAdditionalParts(Tec, doubleActing, new Inputs { HasAdditionalPart = flanges }, valve);
            return manager.ResultListWithAdditionalParts;
        }

        private static double[] Rounded(double[] points) => points.Select(p => Math.Round(p, 6)).ToArray();

        [Fact]
        public void LargerTorqueMovesToLargerDrivesAndResetFactorDropsWeakSpring()
        {
            // Smallest size per family (DAPS, DFPD) of the double acting results.
            int[] Smallest(double torque) => Calculate(true, new BallValve(true, torque, 1.1f, 0f, "F05", 14), false).Keys
                .GroupBy(k => k.Substring(0, 4)).OrderBy(g => g.Key)
                .Select(g => g.Min(k => int.Parse(Tec.DoubleActingActuatorDecoders[k].SizeKey))).ToArray();
            Assert.Equal(new[] { 8, 20 }, Smallest(12));
            Assert.Equal(new[] { 32, 40 }, Smallest(40));

            // DAPS-0016 spring 2 gives 11.6 Nm at the seat: enough for 11 Nm safety torque, not for 30 % more.
            Assert.Contains("DAPS-0016-090-RS2-F04", Calculate(false, new BallValve(true, 10, 1.1f, 0f, "F04", 11), false).Keys);
            var withReset = Calculate(false, new BallValve(true, 10, 1.1f, 0.3f, "F04", 11), false).Keys;
            Assert.DoesNotContain(withReset, k => k.StartsWith("DAPS-0016"));
            // Of the same-size spring sets the one whose air and spring strokes exceed the valve most evenly stays.
            Assert.Single(withReset, k => k.StartsWith("DAPS-0032"));
            Assert.Contains("DAPS-0032-090-RS2-F05", withReset);
        }

        [Fact]
        public void ProfileScalesWithTorqueAndIsMirroredForNormallyOpen()
        {
            var ball = new BallValve(true, 10, 1.5f, 0.25f, "F05", 14);
            Assert.Equal(new[] { 10, 6, 4.5, 4, 4, 4, 4, 4.5, 5, 6 }, Rounded(ball.ValvePoints));
            Assert.Equal(new[] { 15, 9, 6.75, 6, 6, 6, 6, 6.75, 7.5, 9 }, Rounded(ball.SafetyPoints));
            Assert.Equal(new double[] { 18.75, 11.25, 0, 0, 0, 0, 0, 0, 0, 0 }, Rounded(ball.ResetTorquePoints));

            var butterfly = new ButterflyValve(false, 10, 1.5f, 0.25f, "F05", 14);
            Assert.Equal(new[] { 5, 6.5, 7, 6, 5, 4.5, 4.5, 5.5, 7.5, 10 }, Rounded(butterfly.ValvePoints));
            Assert.Equal(new double[] { 0, 0, 0, 0, 0, 0, 0, 0, 14.0625, 18.75 }, Rounded(butterfly.ResetTorquePoints));

            // Changing the normal position moves the seat back to 0° and names the new position.
            butterfly.IsNormallyClosed = true;
            Assert.Equal("valve_Ruhestellung_Geschlossen", butterfly.NormallyPositionTranslationString);
            Assert.Equal(new[] { 10, 7.5, 5.5, 4.5, 4.5, 5, 6, 7, 6.5, 5 }, Rounded(butterfly.ValvePoints));
            Assert.Equal(new double[] { 18.75, 14.0625, 0, 0, 0, 0, 0, 0, 0, 0 }, Rounded(butterfly.ResetTorquePoints));
        }

        [Fact]
        public void DoublePatternFlangeMeetsEachOfItsPatterns()
        {
            var f0507 = new Flange("F0507", Tec);
            Assert.True(f0507.IsCombinationCompatible(new Flange("F05", Tec)));
            Assert.True(new Flange("F07", Tec).IsCombinationCompatible(f0507));
            Assert.True(f0507.IsCombinationCompatible(new Flange("F0710", Tec)));
            Assert.False(f0507.IsCombinationCompatible(new Flange("F0304", Tec)));
            Assert.False(f0507.IsCombinationCompatible(new Flange(null, Tec)));
        }

        [Fact]
        public void OfTwoSameSizeDrivesTheOneWithCheaperMountingPartsStays()
        {
            // 60 Nm needs size 60 at least; its F10 variant fits an F10 valve directly, the F07 one needs a bridge.
            var results = Calculate(true, new BallValve(true, 60, 1.1f, 0f, "F10", 17), true);
            Assert.Equal("ResCombFitsDirectly", results["DAPS-0060-090-R-F10"].TranslationKey);
            Assert.DoesNotContain("DAPS-0060-090-R-F07", results.Keys);
        }

        // DAPS-0032-090-R-F05 has flange F05 and width across flats 14.
        [Theory]
        [InlineData("F05", 14, "ResCombFitsDirectly", false)]
        [InlineData("F05", 11, "ResCombBush", true)]
        [InlineData("F05", 8, "ResCombBushOnlyZallevia", false)]
        [InlineData("F05", 17, "ResCombBridgeOnlyZallevia", false)]
        [InlineData("F03", 11, "ResCombBridge", true)]
        public void FlangeDataDecideTheAdditionalParts(string valveFlange, int valveWidth, string expectedKey, bool fromCatalogue)
        {
            ResultCombination result = Calculate(true, new BallValve(true, 1, 1.1f, 0f, valveFlange, valveWidth), true)["DAPS-0032-090-R-F05"];
            Assert.Equal(expectedKey, result.TranslationKey);
            Assert.Equal(fromCatalogue, result.IsInCatalogue && result.HasAdditionalParts);
        }

        [Fact]
        public void BridgeAndSleeveAreMarkedOnTheResultOnly()
        {
            // The catalogue bridge F05 SW 14 > F03 SW 11 with the sleeve SW 11 > 9.
            ResultCombination result = Calculate(true, new BallValve(true, 1, 1.1f, 0f, "F03", 9), true)["DAPS-0032-090-R-F05"];
            Assert.Equal("ResCombBridgeAndBush", result.TranslationKey);
            Assert.Equal(new[] { "-", "-" }, result.Parts.Select(p => p.PartNumber));
            // The same catalogue bridge alone still fits a SW 11 valve afterwards.
            FlangeDataDecideTheAdditionalParts("F03", 11, "ResCombBridge", true);
        }

        [Fact]
        public void ACatalogueBridgeIsTakenOnlyWhereItsDriveEndFits()
        {
            // DFPD-120 has SW 17: the catalogue bridge F05 SW 14 > F03 SW 11 cannot take it.
            ResultCombination result = Calculate(true, new BallValve(true, 100, 1.1f, 0f, "F03", 9), true)["DFPD-120-RP-90-RD-F0507"];
            Assert.Equal("ResCombBridgeOnlyZallevia", result.TranslationKey);
            Assert.Equal(17, result.Parts.Single().Additional_part.WrenchSizeActuator);
        }

        [Fact]
        public void AMadeUpBridgeGoesFromTheDriveToTheValve()
        {
            // DAPS-0060 (F07, SW 17) on F05 SW 9: the catalogue bridge F07 SW 17 > F05 SW 14 has no sleeve to SW 9.
            AdditionalPart bridge = Calculate(false, new BallValve(true, 30, 1.1f, 0f, "F05", 9), true)["DAPS-0060-090-RS2-F07"].Parts.Single().Additional_part;
            Assert.Equal(new[] { 17, 9 }, new[] { bridge.WrenchSizeActuator, bridge.WrenchSizeValve });
        }

        [Fact]
        public void TwoCatalogueSleevesAreListedDriveSideFirst()
        {
            // DFPD-80 (F0507, SW 14) on F05 SW 9 goes through the catalogue sleeves SW 14 > 11 and SW 11 > 9.
            ResultCombination result = Calculate(false, new BallValve(true, 30, 1.1f, 0f, "F05", 9), true)["DFPD-80-RP-90-RS60-F0507"];
            Assert.Equal("ResCombBush", result.TranslationKey);
            Assert.Equal(new[] { "DARQ-R-1-S14-S11", "DARQ-R-1-S11-S9" }, result.Parts.Select(p => p.TypeCode));
        }
    }
}
