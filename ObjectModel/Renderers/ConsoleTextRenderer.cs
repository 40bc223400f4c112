/*
 * Writes elements to the console. RenderData prints a hex dump, and RenderInformationElements
 * prints key-value lines indented by the int passed as args, recursing into nested elements.
 */
using System;
using System.Collections.Generic;
using System.Text;

using ObjectModel.InformationElements.Renderers;
using ObjectModel.InformationElements;

namespace ObjectModel.Renderers
{
    public class ConsoleTextRenderer : IInformationElementRenderer
    {
        #region IInformationElementRenderer Members

        public bool SetUp()
        {
            return true;
        }

        public void Close()
        {
        }

        public void RenderData(InformationElementBase renderedObject, object args)
        {
            StringBuilder sb = new StringBuilder();
            int bytesInRow = 0;
            int rowNumber = 0;
            // Dumps the whole shared buffer, not just this element's span.
            byte[] rawData = renderedObject.DataColl.Data;

            byte aByte;
            int dataLen = rawData.Length;
            for (int i = 0; i < dataLen; i++)
            {
                aByte = rawData[i];
                if (bytesInRow == 0)
                {
                    // Rows hold 16 bytes, with "- " after the eighth. Example: 20 bytes print row
                    // 000 with 16 bytes and row 001 with 4.
                    sb.AppendFormat((rowNumber++).ToString("D3"));
                    sb.Append(": ");
                }
                sb.AppendFormat(aByte.ToString("x2"));
                sb.Append(" ");
                bytesInRow++;
                if (bytesInRow % 8 == 0)
                {
                    if (bytesInRow % 16 == 0)
                    {
                        sb.AppendLine();
                        bytesInRow = 0;
                    }
                    else
                        sb.Append("- ");
                }
            }
            // When the length is a multiple of 16, this leaves an empty line.
            sb.AppendLine();
            Console.Write(sb.ToString());
        }

        public void RenderInformationElements(InformationElementBase renderedObject, object args)
        {
            // args must be a boxed int, or the cast throws.
            int offset = (int)args;
            foreach (KeyValuePair<String, Object> item in renderedObject.Items)
            {
                if (item.Value is InformationElementBase)
                {
                    InformationElementBase element = (item.Value as InformationElementBase);
                    // Goes through the child's own renderer, so nothing prints for a child with no
                    // renderer set. The child's key is not printed.
                    element.RenderInformationElements(offset + 3);
                }
                else
                {
                    StringBuilder sb = new StringBuilder(new String(' ', offset));
                    sb.Append(item.Key);
                    sb.Append(": ");
                    sb.AppendLine(item.Value.ToString());
                    Console.Write(sb.ToString());
                }
            }
        }

        #endregion
    }   
}
