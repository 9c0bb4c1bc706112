/*
 * Quantity and price values for one size within an order position. The derived totals multiply
 * each per-unit price by Menge, and Offen subtracts the received quantity from the ordered one.
 */
namespace GlobaleDefinitionen.Edi.Auftragshistorie
{
  public class Auftragsmenge
  {
    public byte PosRef { get; set; }
    public string Groesse { get; set; }
    public decimal Menge { get; set; }
    public decimal EkLief { get; set; }
    public decimal EkNetto { get; set; }
    public decimal EkBrutto { get; set; }
    public decimal VkSollBrutto { get; set; }
    public decimal VkSollNetto { get; set; }
    public decimal EkKosten { get; set; }
    public decimal MengeDifferenz { get; set; }
    public decimal EingangsMenge { get; set; }

    /// <summary>
    /// Example: Menge 10, EingangsMenge 4 gives 6; if more is received than was ordered, the result
    /// is negative.
    /// </summary>
    public decimal Offen
    {
      get { return Menge - EingangsMenge; }
    }

    /// <summary>
    /// This and the following totals use Menge, not Offen, so they always cover the full ordered
    /// quantity.
    /// </summary>
    public decimal GesamtEkNetto
    {
      get { return Menge * EkNetto; }
    }

    public decimal GesamtEkBrutto
    {
      get { return Menge * EkBrutto; }
    }

    public decimal GesamtVkSollBrutto
    {
      get { return Menge * VkSollBrutto; }
    }

    public decimal GesamtEkKosten
    {
      get { return Menge * EkKosten; }
    }

    /// <summary>
    /// Shows only position reference, size, quantity and difference; prices are left out.
    /// </summary>
    public override string ToString()
    {
      return $"PR: {PosRef} " +
             $"Gr: {Groesse} " +
             $"Menge: {Menge} " +
             $"Diff: {MengeDifferenz}"; 
    }
  }
}
