/*
 * Checks that printing an opened picture without a preview asks two questions in order, stores the
 * chosen answer in the settings and leads to one new PDF. Printed lists the PDFs in the user's PDF
 * folder, and the test compares that list before and after printing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CalviTec.Properties;
using Xunit;

namespace CalviTec.Tests
{
    /// <summary>Needs the stand-in printer of stubs/printer.sh, which writes PDFs into ~/PDF.</summary>
    [Collection("ui")]
    public class PrintTests
    {
        static readonly string Pdfs = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");

        /// <summary>
        /// An empty array when the folder does not exist yet, so a first run can still compare
        /// counts.
        /// </summary>
        static string[] Printed() { return Directory.Exists(Pdfs) ? Directory.GetFiles(Pdfs, "*.pdf") : new string[0]; }

        [Fact]
        public void PrintingWithoutPreviewKeepsTheAnswerAndWritesAPdf()
        {
            using (var ui = new Ui())
            {
                string[] before = Printed();
                ui.Open(ui.Picture("a.png", 200, 100));
                // The modal boxes take these answers in order: No, then Yes, then OK.
                ui.Answers.Enqueue(DialogResult.No);
                ui.Answers.Enqueue(DialogResult.Yes);
                ui.Answers.Enqueue(DialogResult.OK);

                ui.Click("btnPrint_Click");

                Assert.StartsWith("CalviTec: Do you want to see a preview first?", ui.Messages[0]);
                Assert.StartsWith("CalviTec: Do you want to set your answer", ui.Messages[1]);
                // No to the preview and Yes to keeping the answer is stored as 2.
                Assert.Equal(2, Settings.Default.printStandard);
                // Waits up to 300 times 100 ms, about 30 seconds, because the PDF turns up after
                // the handler has returned.
                for (int i = 0; i < 300 && Printed().Length == before.Length; i++) Thread.Sleep(100);
                // Except drops PDFs that were there before this print.
                Assert.Single(Printed().Except(before));
            }
        }
    }
}
