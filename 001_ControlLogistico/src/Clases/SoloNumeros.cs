/*
 * Filters keystrokes for an Infragistics text editor so only numbers and a set of allowed keys get
 * through. Each filtering constructor does all its work when built, reading the editor's current
 * text and writing its verdict into the event arguments. The KeyPress form checks characters and
 * admits one period after existing text; the KeyEventArgs form checks key values, numpad keys and
 * Ctrl copy, cut and paste. Both share valores_permitidos.
 */
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Control_Logistico.Clases
{
    public class SoloNumeros
    {
        /// <summary>
        /// Public and mutable, so a change affects only this instance's checks.
        /// </summary>
        public List<int> valores_permitidos = new List<int> { 8, 13, 37, 38, 39, 40, 48, 49, 50, 51, 52, 53, 54, 55, 56, 57, 46 };
        public List<int> valores_numpad = new List<int> { 96, 97, 98, 99, 100, 101, 102, 103, 104, 105 };

        public SoloNumeros()
        {
        }

        /// <summary>
        /// Sets e.Handled, where true makes the editor drop the character.
        /// </summary>
        public SoloNumeros(ref UltraTextEditor textbox, KeyPressEventArgs e)
        {
            char separadorDecimal = '.';
            // The last test keeps the period out of this branch even though valores_permitidos
            // holds its code, so it reaches the once-only check below.
            if ((Char.IsNumber(e.KeyChar) | valores_permitidos.Contains(e.KeyChar) | e.KeyChar == 27 | e.KeyChar == 8) & e.KeyChar != separadorDecimal)
            {
                e.Handled = false;
            }
            else if (e.KeyChar == separadorDecimal)
            {
                if (textbox.Text.Length == 0 | textbox.Text.LastIndexOf(separadorDecimal) >= 0)
                {
                    e.Handled = true;
                }
                else
                {
                    // The typed period is swapped for the culture's currency decimal separator.
                    e.KeyChar = (char)System.Convert.ToChar(System.Globalization.NumberFormatInfo.CurrentInfo.CurrencyDecimalSeparator);
                    e.Handled = false;
                }
            }
            else if (e.KeyChar == 13)
            {
                e.Handled = true;
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
            else
            {
                e.Handled = true;
            }
        }

        public SoloNumeros(ref UltraTextEditor textbox, KeyEventArgs e, bool conDecimales = false)
        {
            // Ctrl+C, Ctrl+V and Ctrl+X are let through for copy, cut and paste. The period, main
            // keyboard or numpad, only in a box for decimals, after a digit and only once.
            if (valores_permitidos.Contains(e.KeyValue)
                | conDecimales & (e.KeyCode == Keys.OemPeriod | e.KeyCode == Keys.Decimal) & !e.Shift & textbox.Text.Length > 0 & textbox.Text.IndexOf('.') < 0
                | e.KeyCode == Keys.C & e.Control
                | e.KeyCode == Keys.V & e.Control
                | e.KeyCode == Keys.X & e.Control
                | valores_numpad.Contains(e.KeyValue))
                e.SuppressKeyPress = false;
            else
                e.SuppressKeyPress = true;
        }
    }
}
