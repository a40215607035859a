/*
 * Starts the WinForms app with Form1 after installing a certificate policy for web requests
 * handled through ServicePointManager.
 */
using System;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ServicePointManager.CertificatePolicy = new MyPolicy();
            Application.Run(new Form1());
           
        }
    }



    public class MyPolicy : ICertificatePolicy

    {

        /// <summary>
        /// Accepts a server certificate only when the reported problem code is zero; any nonzero
        /// code rejects it.
        /// </summary>
        public bool CheckValidationResult(ServicePoint srvPoint, X509Certificate certificate, WebRequest request, int certificateProblem)

        {

            return certificateProblem == 0;

        }

    }



}
