/*
 * Holds shared static values: a fixed ten-character array and the current culture's currency
 * symbol. The nested Placeholder class has nothing but a constructor.
 */
using System;
using System.Windows.Forms;


using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Globalization;
using System.Drawing.Printing;
using System.Management;
using System.Net.Sockets;
using System.Security.Principal;


    public sealed class AppConstants{
        public AppConstants() { }
        public static char[] productKeyChars = new char[] { 'p', 'r', 'o', 'd', 'u', 'c', 't', 'k', 'e', 'y' };
        /// <summary>
        /// Read once when the type is initialized, so later changes to the thread's current culture
        /// do not update it.
        /// </summary>
        public static String currencySymbol = CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol;
        public sealed class Placeholder{
            public Placeholder() { }
                }
    }
