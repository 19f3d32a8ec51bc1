using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace bridelio
{
    /// <summary>
    /// Общие данные программы: режим доступа, настройки, часы программы,
    /// обертки общих диалогов и файлы прошивок.
    /// </summary>
    public class AppModel
    {
        public enum AdminModes { Read, Operator, Admin, Factory }
        public enum CommonDlgId { WriteConfig, LoadConfig }

        /// <summary>
        /// Файл настроек рядом с программой.
        /// </summary>
        public static string SettingsFile = Path.Combine(Application.StartupPath, "bridelio.settings");

        public static readonly AppModel Instance = new AppModel();

        public static readonly DateTime Jan1St1970 = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>
        /// Смещение часов программы от часов компьютера.
        /// </summary>
        public static TimeSpan Offset;

        /// <summary>
        /// Часы программы. Установка меняет <see cref="Offset"/>.
        /// </summary>
        public static DateTime Time
        {
            get { return DateTime.Now + Offset; }
            set { Offset = value - DateTime.Now; }
        }

        private readonly Dictionary<CommonDlgId, Delegate> mFuncs = new Dictionary<CommonDlgId, Delegate>();

        public AdminModes AdminMode = AdminModes.Read;
        public int RefreshTo = 5;
        public int NoLinkY = 3;
        public int NoLinkR = 5;
        public bool BeepEnabled;
        public string MngModePass = "";
        public string AdjModePass = "";
        public string ConfigFile = Path.Combine(Application.StartupPath, "bridelio.cfg");

        public string Version
        {
            get
            {
                Version v = Assembly.GetExecutingAssembly().GetName().Version;
                return string.Format("v{0}.{1:00}", v.Major, v.Minor);
            }
        }

        private AppModel()
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(SettingsFile);
                XmlElement root = doc.DocumentElement;
                RefreshTo = int.Parse(root.GetAttribute("refreshTo"));
                NoLinkY = int.Parse(root.GetAttribute("noLinkY"));
                NoLinkR = int.Parse(root.GetAttribute("noLinkR"));
                BeepEnabled = bool.Parse(root.GetAttribute("beep"));
                MngModePass = root.GetAttribute("mngModePass");
                AdjModePass = root.GetAttribute("adjModePass");
                ConfigFile = root.GetAttribute("configFile");
            }
            catch (Exception)
            {
                // нет файла настроек - значения по умолчанию
            }
        }

        public void SaveConfig()
        {
            using (XmlTextWriter writer = new XmlTextWriter(SettingsFile, System.Text.Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                writer.WriteStartElement("settings");
                writer.WriteAttributeString("refreshTo", RefreshTo.ToString());
                writer.WriteAttributeString("noLinkY", NoLinkY.ToString());
                writer.WriteAttributeString("noLinkR", NoLinkR.ToString());
                writer.WriteAttributeString("beep", BeepEnabled.ToString());
                writer.WriteAttributeString("mngModePass", MngModePass);
                writer.WriteAttributeString("adjModePass", AdjModePass);
                writer.WriteAttributeString("configFile", ConfigFile);
                writer.WriteEndElement();
            }
        }

        /// <summary>
        /// Смена режима доступа: Чтение без пароля, Управление по паролю MngModePass,
        /// Настройка и Завод по паролю AdjModePass. При неверном пароле режим не меняется.
        /// </summary>
        public bool SetAdminMode(AdminModes mode, string password)
        {
            string pass = mode == AdminModes.Read ? password
                : mode == AdminModes.Operator ? MngModePass : AdjModePass;
            if (password != pass)
                return false;
            AdminMode = mode;
            return true;
        }

        public void RegisterFuncObject(CommonDlgId id, Delegate func)
        {
            mFuncs[id] = func;
        }

        public object Invoke(CommonDlgId id, object[] args)
        {
            return mFuncs[id].DynamicInvoke(args);
        }

        /// <summary>
        /// Версия файла прошивки в сотых долях (1.02 - 102), -1 если файл не прошивка.
        /// Заголовок 12 байт: версия (2 байта: сотни, остаток), длина образа
        /// (4 байта, старший байт первым), 6 нулевых байт.
        /// </summary>
        public static int GetFwVersion(string file)
        {
            byte[] head = new byte[12];
            long length;
            using (FileStream fs = File.OpenRead(file))
            {
                length = fs.Length;
                if (fs.Read(head, 0, 12) != 12)
                    return -1;
            }
            long size = (head[2] << 24) | (head[3] << 16) | (head[4] << 8) | head[5];
            if (size != length - 12)
                return -1;
            return head[0] * 100 + head[1];
        }

        /// <summary>
        /// Файл прошивки нужной версии из папки firmware, null если нет.
        /// </summary>
        public static string GetFwFileName(int version)
        {
            string dir = Path.GetFullPath("firmware");
            if (!Directory.Exists(dir))
                return null;
            foreach (string file in Directory.GetFiles(dir))
                if (GetFwVersion(file) == version)
                    return file;
            return null;
        }
    }
}
