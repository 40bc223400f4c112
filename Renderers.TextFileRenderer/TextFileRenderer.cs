/*
 * Writes information elements as plain text to a file the user chooses. SetUp shows a save dialog
 * and opens the writer. RenderData and RenderInformationElements append to that writer, and Close
 * flushes and closes it, so SetUp must return true before the other methods are called.
 */
using System.IO;
using System.Text;

namespace Renderers.TextFileRenderer
{
    using ObjectModel.InformationElements;
    using ObjectModel.InformationElements.Renderers;

    public class TextFileRenderer : IInformationElementRenderer
    {
        private string fileName = null;
        private TextWriter writer = null;

        /// <summary>
        /// Returns false when the user cancels, which leaves writer null.
        /// </summary>
        public bool SetUp()
        {
            System.Windows.Forms.SaveFileDialog saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            saveFileDialog.Filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*";
            saveFileDialog.FilterIndex = 1;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.AddExtension = true;
            saveFileDialog.DefaultExt = "txt";

            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                fileName = saveFileDialog.FileName;
                // Creating a StreamWriter on an existing path overwrites that file.
                writer = new StreamWriter(fileName);
                return true;
            }
            return false;

        }

        public void Close()
        {
            writer.Flush();
            writer.Close();
        }


        public void RenderData(InformationElementBase renderedObject, object args)
        {
            StringBuilder stringBuilder = new StringBuilder("------");
            stringBuilder.AppendLine();
            byte[] data = renderedObject.DataColl.Data;
            int bytesInRow = 0;
            int rowNumber = 0;
            // Writes a hex dump: each row starts with a three-digit row number and holds 16 bytes,
            // with "- " after the eighth. For example, 20 bytes give row 000 with 16 bytes and row
            // 001 with 4.
            for (int i = 0; i < data.Length; i++)
            {
                byte b = data[i];
                if (bytesInRow == 0)
                {
                    stringBuilder.AppendFormat((rowNumber++).ToString("D3"));
                    stringBuilder.Append(": ");
                }
                stringBuilder.AppendFormat(b.ToString("x2"));
                stringBuilder.Append(" ");
                bytesInRow++;
                if (bytesInRow % 8 == 0)
                {
                    if (bytesInRow % 16 == 0)
                    {
                        stringBuilder.AppendLine();
                        bytesInRow = 0;
                    }
                    else
                        stringBuilder.Append("- ");
                }
            }
            // Ends a partial last row; after a full row, this adds an empty line instead.
            stringBuilder.AppendLine();

            writer.Write(stringBuilder.ToString());
        }

        public void RenderInformationElements(InformationElementBase renderedObject, object args)
        {
            int level = 0;

            // args is the indent width in spaces; any other value leaves the indent at zero.
            if (args is int)
                level = (int)args;

            foreach (var infoElement in renderedObject.Items)
            {
                if (infoElement.Value is InformationElementBase)
                {
                    InformationElementBase infoObject = infoElement.Value as InformationElementBase;
                    // Nested elements are not written here; they are handed the indent raised by
                    // three.
                    infoObject.RenderInformationElements(level + 3);
                }
                else
                {
                    // Leaf values are written as indent, key, ": " and the value's ToString, one
                    // per line.
                    StringBuilder sb = new StringBuilder(new string(' ', level));
                    sb.Append(infoElement.Key);
                    sb.Append(": ");
                    sb.AppendLine(infoElement.Value.ToString());
                    writer.Write(sb.ToString());
                }
            }
        }
    }
}
