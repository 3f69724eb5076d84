/*
 * Pairs a Revit family symbol with power and length values and renders all three as a
 * semicolon-separated key=value string.
 */
using Autodesk.Revit.DB;

namespace TorvaDex.Revit.Extentions.Calculate.Heating
{
    public class RadiatorSymbolInfo
    {
        public FamilySymbol symbol;
        public double Power;
        public double Length;
        public RadiatorSymbolInfo(FamilySymbol symbol, double Power, double Length)
        {
            this.symbol = symbol;
            this.Power = Power;
            this.Length = Length;
        }

        public override string ToString()
        {
            // Dereferences symbol.Id, so symbol must be non-null here; the doubles use
            // current-culture formatting.
            return "symbolId=" + symbol.Id.ToString() + ";Power=" + Power.ToString() + ";Length=" + Length.ToString();
        }       
    }
}
