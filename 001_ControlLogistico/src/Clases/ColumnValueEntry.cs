/*
 * Holds one column name paired with a double value, without logic.
 */
namespace Control_Logistico.Clases
{
    public class ColumnValueEntry
    {
        public string Columna { get; set; }
        public double Valor { get; set; }
    }
}
