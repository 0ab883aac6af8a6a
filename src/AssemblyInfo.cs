using System;
using System.Reflection;
using System.Runtime.InteropServices;
using PelsaNo;
using System.IO;
using System.Diagnostics;
using System.Globalization;
using System.ComponentModel;

namespace RalnoTia
{
    /// <summary>
    /// A class to retrieve assembly properties.
    /// </summary>
    public class assemblyInfo
    {
        #region Implement

        private static T CustomAttributes<T>() where T : Attribute
        {
            object[] attributes = Assembly.GetExecutingAssembly()
                          .GetCustomAttributes(typeof(T), false);
            if (attributes.Length > 0)
                return (T)attributes[0];

            throw new InvalidOperationException();
        }

        public string LocalDataPath
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),Product);
            }
        }

        public StreamWriter StartLog(string Type)
        {
            StreamWriter Log = File.CreateText(LogFileName(Type));
            Log.WriteLine(Product + " Version: " + AssemblyVersion + ".");
            Log.WriteLine(Copyright);
            Log.WriteLine("Logging Started at: " + AdjustedTime.Now.ToLongDateString() + ", " + AdjustedTime.Now.ToLongTimeString());
            Log.Flush();
            return Log;
        }

        public string LogFileName(string Type)
        {
            string FileName;
            
            int inc = 0;
            do
            {
                FileName = Path.Combine(Directory, "Logs\\" + Type + "\\" + Type + "." + AdjustedTime.Now.ToString("yyMMMdd") + (inc== 0 ? "" : "-"+ inc.ToString(CultureInfo.InvariantCulture)) + ".log");
                inc++;
            }
            while (File.Exists(FileName));

            if (!string.IsNullOrEmpty(FileName))
            {
                string dir=Path.GetDirectoryName(FileName);
                if(!string.IsNullOrEmpty(dir))
                System.IO.Directory.CreateDirectory(dir);
            }
            return FileName;
        }
        
        #endregion
        #region Assembly Attribute Accessors
        ///------------------------------------------------------------------------
        /// <summary>
        /// Get the version without the zeros and dots. 0.0.4.0 = 4.0
        /// </summary>
        ///------------------------------------------------------------------------
        public string VersionText
        {
            get
            {
                string Res = AssemblyVersion.Trim();
                while (Res.Length > 0 && (Res[0]=='0' || Res[0]=='.'))
                    Res = Res.Substring(1).Trim();
                return Res;
            }
        }

        ///------------------------------------------------------------------------
        /// <summary>
        /// Get the value of the AssemblyTitle attribute of the assembly.
        /// </summary>
        ///------------------------------------------------------------------------
        public string Title
        {
            get 
            { 
                return CustomAttributes<AssemblyTitleAttribute>().Title; 
            }
        }

        ///------------------------------------------------------------------------
        /// <summary>
        /// Get the value of the AssemblyDescription attribute of the assembly.
        /// </summary>
        ///------------------------------------------------------------------------
        public string Description
        {
            get 
            { 
                return CustomAttributes<AssemblyDescriptionAttribute>().Description; 
            }
        }

        ///------------------------------------------------------------------------
        /// <summary>
        /// Get the value of the AssemblyCompany attribute of the assembly.
        /// </summary>
        ///------------------------------------------------------------------------
        public string Company
        {
            get 
            { 
                return CustomAttributes<AssemblyCompanyAttribute>().Company; 
            }
        }

        ///------------------------------------------------------------------------
        /// <summary>
        /// Get the value of the AssemblyProduct attribute of the assembly.
        /// </summary>
        ///------------------------------------------------------------------------
        public string Product
        {
            get 
            { 
                return CustomAttributes<AssemblyProductAttribute>().Product; 
            }
        }

        ///------------------------------------------------------------------------
        /// <summary>
        /// Get the value of the AssemblyCopyright attribute of the assembly.
        /// </summary>
        ///------------------------------------------------------------------------
        public string Copyright
        {
            get 
            { 
                return CustomAttributes<AssemblyCopyrightAttribute>().Copyright; 
            }
        }
        ///------------------------------------------------------------------------
        /// <summary>
        /// Get the value of the AssemblyTrademark attribute of the assembly.
        /// </summary>
        ///------------------------------------------------------------------------
        public string Trademark
        {
            get
            {
                return CustomAttributes<AssemblyTrademarkAttribute>().Trademark;
            }
        }

        ///<summary>
        ///Returns the version of the executing assembly
        ///</summary>
        public Version Version
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version;
            }
        }

        ///-------------------------------------------------------------
        /// <summary>
        /// The assembly version should be identical to the package version when publishing.
        /// </summary>
        ///-------------------------------------------------------------
        public string AssemblyVersion
        {
            get
            {
                // Return the version of the assembly.
                return Version.ToString();
            }
        }

        ///-------------------------------------------------------------
        /// <summary>
        /// The file version of the executing assembly.
        /// </summary>
        ///-------------------------------------------------------------
        public string FileVersion
        {
            get
            {
                // Return the file version of the product.
                FileVersionInfo productInformation = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                return productInformation.FileVersion;
            }
        }


        ///-------------------------------------------------------------
        /// <summary>
        /// Get the guid attribute of the assembly
        /// </summary>
        ///-------------------------------------------------------------
        public string Guid
        {
            get
            {
                return CustomAttributes<GuidAttribute>().Value;
            }
        }

        ///-------------------------------------------------------------
        /// <summary>
        /// Get the entire path to the target file, including file name and extension
        /// </summary>
        ///-------------------------------------------------------------
        public string FileName
        {
            get
            {
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory,AppDomain.CurrentDomain.FriendlyName);
            }
        }

        ///-------------------------------------------------------------
        /// <summary>
        /// Get the path to the .exe file
        /// </summary>
        ///-------------------------------------------------------------
        public string FilePath
        {
            get
            {
                FileVersionInfo productInformation = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                return productInformation.FileName;
            }
        }

        ///-------------------------------------------------------------
        /// <summary>
        /// Gets the file directory path (omits file name and extension)
        /// </summary>
        ///-------------------------------------------------------------
        public string Directory
        {
            get
            {
                FileVersionInfo productInformation = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
                return Path.GetDirectoryName(productInformation.FileName);
            }
        }

        #endregion
    }
}
