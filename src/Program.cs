using System;
using System.IO;
using System.Reflection;
using System.Security;
using System.Windows.Forms;

namespace Heroscape_Custom_Card
{
    public static class Program
    {
        /// <summary>
        /// The program's folder, ending with a separator, so file names are appended straight to
        /// it.
        /// </summary>
        public static readonly string ApplicationPath =
            AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

        public static readonly string ImagePath = ApplicationPath + "Images" + Path.DirectorySeparatorChar;

        public static readonly string SavedCardsPath =
            Directory.CreateDirectory(ApplicationPath + "SavedCards").FullName + Path.DirectorySeparatorChar;

        private const string CardFileExtension = ".hscard";

        /// <summary>
        /// A card file path given as the first argument, as an associated card file opens, is
        /// loaded into the form.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            AssociateCardFiles();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(args.Length > 0 ? new MainForm(args[0]) : new MainForm());
        }

        /// <summary>
        /// Registers the card file extension with this program as its open command, unless it is
        /// registered already.
        /// </summary>
        public static void AssociateCardFiles()
        {
            if (FileAssociater.IsAssociated(CardFileExtension))
            {
                return;
            }

            var programPath = Assembly.GetExecutingAssembly().Location;
            try
            {
                FileAssociater.Associate(CardFileExtension, "Heroscape_Custom_Card.Card", "Heroscape Card", programPath, programPath);
            }
            catch (Exception e) when (e is SecurityException || e is UnauthorizedAccessException)
            {
                // Without rights to write the registry the program still starts, unassociated.
            }
        }
    }
}
