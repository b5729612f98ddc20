/*
 * Holds a serial terminal's settings (port, baud, parity, hex display, newline choice) as private
 * fields behind plain get/set properties, serializable so a whole instance can be stored and
 * restored.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;
using System.Diagnostics.Contracts;

namespace SerialTerm
{
    /// <summary>
    /// Serializers that honour this attribute write the private fields, so the initial values below
    /// apply only to new objects.
    /// </summary>
    [Serializable]
    class Config
    {
        private string port = "";
        /// <summary>
        /// Has no initializer, so it starts at 0 until set.
        /// </summary>
        private int baud;
        private int parity = 0;
        private bool show_hex = true;
        private bool space_hex;
        /// <summary>
        /// Only the CR flag starts on; nothing prevents both CR and LF being set.
        /// </summary>
        private bool newlineCR = true;
        private bool newlineLF = false;

        public string Port
        {
            get { return port; }
            set { port = value; }
        }
        public int Baud
        {
            get { return baud; }
            set { baud = value; }
        }
        public int Parity
        {
            get { return parity; }
            set { parity = value; }
        }
        public bool Show_hex
        {
            get { return show_hex; }
            set { show_hex = value; }
        }
        public bool Space_hex
        {
            get { return space_hex; }
            set { space_hex = value; }
        }
        public bool NewlineCR
        {
            get { return newlineCR; }
            set { newlineCR = value; }
        }
        public bool NewlineLF
        {
            get { return newlineLF; }
            set { newlineLF = value; }
        }

    }
}
