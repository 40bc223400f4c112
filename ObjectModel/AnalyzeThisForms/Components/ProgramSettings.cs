/*
 * Holds three directory paths and persists them as XML in a file named Program.Settings inside a
 * given directory. Save serializes the object with XmlSerializer. Load deserializes that file when
 * it exists. Otherwise it builds defaults from the application's common data and startup paths and
 * creates the plugin and models folders. Only the public read/write properties round-trip; the
 * static PluginsSubDir is not written.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace AnalyzeThisForms.Components
{
    [Serializable()]
    public class ProgramSettings
    {
        private String pluginDirectory;
        private String pravidlaDirectory;
        private String modelsDirectory;

        /// <summary>
        /// Also used by ProgramInfo.LoadPlugins to extend the assembly probing path.
        /// </summary>
        public static String PluginsSubDir = "Plugins";

        public String PluginDirectory
        {
            get { return pluginDirectory; }
            set { pluginDirectory = value; }
        }

        public String PravidlaDirectory
        {
            get { return pravidlaDirectory; }
            set { pravidlaDirectory = value; }
        }

        public String ModelsDirectory
        {
            get { return modelsDirectory; }
            set { modelsDirectory = value; }
        }

        public void Save(String dir)
        {
            String fileName = Path.Combine(dir, "Program.Settings");
            // StreamWriter(path) overwrites any existing file.
            TextWriter tw = new StreamWriter(fileName);
            // GetType() is the runtime type, while Load always deserializes as ProgramSettings.
            XmlSerializer xs = new XmlSerializer(GetType());
            xs.Serialize(tw, this);
            tw.Flush();
            tw.Close();
        }

        /// <summary>
        /// loads the settings from Program.Settings file in specified directory
        /// </summary>
        /// <param name="dir">Directory where the Program.Settings file resides</param>
        /// <returns>Loaded settings</returns>
        static public ProgramSettings Load(String dir)
        {
            ProgramSettings retValue;
            String fileName = Path.Combine(dir, "Program.Settings");
            // Defaults are built only when the file is absent; a present but malformed file makes
            // Deserialize throw.
            if (File.Exists(fileName))
            {
                TextReader tr = new StreamReader(fileName);
                XmlSerializer xs = new XmlSerializer(typeof(ProgramSettings));
                retValue = (ProgramSettings)xs.Deserialize(tr);
                tr.Close();
            }
            else
            {
                retValue = new ProgramSettings();
                retValue.pravidlaDirectory = Application.CommonAppDataPath;
                retValue.pluginDirectory = Path.Combine(Application.StartupPath, PluginsSubDir);
                retValue.modelsDirectory = Path.Combine(Application.CommonAppDataPath, "Models");

                // These folders are created only in the defaults branch; paths read from a file
                // are not checked.
                if (!Directory.Exists(retValue.pluginDirectory))
                    Directory.CreateDirectory(retValue.pluginDirectory);
                if (!Directory.Exists(retValue.modelsDirectory))
                    Directory.CreateDirectory(retValue.modelsDirectory);
            }
            return retValue;
        }
    }
}
