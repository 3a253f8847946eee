/*
 * Pairs a Revit family symbol with its standard power in watts and a length in metres, and prints
 * all three as one text line.
 */
using Autodesk.Revit.DB;

namespace JalneVia.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;

        /// <summary>
        /// 标准功率，单位w
        /// </summary>
        public double Power;


        /// <summary>
        /// 厚度，单位m
        /// </summary>
        public double Length;

        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }
        public override string ToString()
        {
            // The symbol must not be null here, because its Id is read and the constructor never
            // checks it.
            return $"symbolId={symbol.Id};Power={Power};Length={Length}";
        }
    }
}
