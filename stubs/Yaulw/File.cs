// Replaces the maker's Yaulw utility library (Yaulw.File, Yaulw.Xml): log4net-backed logging,
// a file tailer, isolated-storage read/write and an XML serializer.
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Xml.Serialization;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Layout;
using log4net.Repository.Hierarchy;

namespace Yaulw.File
{
    public enum Logging_Detail { Error, Info, Debug }

    public class Logging_Configuration
    {
        public string LogFileNameNPath;
        public int maxFileSizeInMB;
        public int numOfBackupLogFiles;
        public string Log4NetDetailPatternLayout;
        public bool LogCallingType;
        public bool LogCallingFunction;
        public Logging_Detail Detail;
        public bool UseExclusiveFileLock;
    }

    /// <summary>
    /// A named process-wide log4net logger writing one rolling file.
    /// </summary>
    public class Logging
    {
        private static readonly Level[] s_Levels = { Level.Error, Level.Info, Level.Debug };
        private readonly ILogger _logger;

        private Logging(ILogger logger)
        {
            _logger = logger;
        }

        /// <summary>
        /// (Re)configures the logger of that name: its file, size, backups, pattern (log4net's
        /// plain default when empty), level and lock mode.
        /// </summary>
        public static Logging AddGlobalLoggerConfiguration(string LoggerName, Logging_Configuration config)
        {
            string pattern = String.IsNullOrEmpty(config.Log4NetDetailPatternLayout) ? PatternLayout.DefaultConversionPattern : config.Log4NetDetailPatternLayout;
            pattern = (config.LogCallingType ? "%type " : "") + (config.LogCallingFunction ? "%method " : "") + pattern;
            RollingFileAppender appender = new RollingFileAppender
            {
                File = config.LogFileNameNPath,
                AppendToFile = true,
                RollingStyle = RollingFileAppender.RollingMode.Size,
                MaximumFileSize = config.maxFileSizeInMB + "MB",
                MaxSizeRollBackups = config.numOfBackupLogFiles,
                StaticLogFileName = true,
                LockingModel = config.UseExclusiveFileLock ? (FileAppender.LockingModelBase)new FileAppender.ExclusiveLock() : new FileAppender.MinimalLock(),
                Layout = new PatternLayout(pattern)
            };
            appender.ActivateOptions();

            Hierarchy hierarchy = (Hierarchy)LogManager.GetRepository(typeof(Logging).Assembly);
            Logger logger = (Logger)hierarchy.GetLogger(LoggerName);
            logger.RemoveAllAppenders();
            logger.AddAppender(appender);
            logger.Level = s_Levels[(int)config.Detail];
            logger.Additivity = false;
            hierarchy.Configured = true;
            return new Logging(logger);
        }

        public void Info(string format, params object[] args) { _logger.Log(typeof(Logging), Level.Info, Text(format, args), null); }
        public void Error(string format, params object[] args) { _logger.Log(typeof(Logging), Level.Error, Text(format, args), null); }
        public void Error(string message, Exception ex) { _logger.Log(typeof(Logging), Level.Error, message, ex); }
        public void Fatal(string message, Exception ex) { _logger.Log(typeof(Logging), Level.Fatal, message, ex); }

        /// <summary>
        /// Fills the placeholders; arguments that the message has no placeholder for (a detail
        /// such as an error text or a query) are appended to it.
        /// </summary>
        private static string Text(string format, object[] args)
        {
            if (args == null || args.Length == 0)
                return format;
            string text = format;
            try { text = String.Format(format, args); }
            catch (FormatException) { }
            return (text != format) ? text : format + " " + String.Join(" ", args);
        }
    }

    /// <summary>
    /// Polls a file and hands on what is appended; bIsNewFile is true when the file appears
    /// or shrinks (created anew or truncated), newData then being its whole content.
    /// </summary>
    public class Tail
    {
        public delegate void IncomingDataHandler(object sender, string newData, bool bIsNewFile);
        public event IncomingDataHandler IncomingData;

        private readonly string _FileNPath;
        private System.Threading.Thread _thread = null;
        private volatile bool _bStop = false;
        private long _pos = -1;

        public Tail(string FileNPath)
        {
            _FileNPath = FileNPath;
        }

        public void StartMonitoring()
        {
            _bStop = false;
            _thread = new System.Threading.Thread(Monitor) { IsBackground = true, Name = "Tail" };
            _thread.Start();
        }

        public void StopMonitoring(bool bWaitForThread)
        {
            _bStop = true;
            if (bWaitForThread && _thread != null)
                _thread.Join();
        }

        private void Monitor()
        {
            while (!_bStop)
            {
                try
                {
                    FileInfo fi = new FileInfo(_FileNPath);
                    if (!fi.Exists)
                        _pos = -1;
                    else if (fi.Length != _pos)
                        Read(_pos < 0 || fi.Length < _pos);
                }
                catch (IOException) { }
                System.Threading.Thread.Sleep(250);
            }
        }

        private void Read(bool bIsNewFile)
        {
            using (FileStream fs = new FileStream(_FileNPath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            {
                fs.Seek(bIsNewFile ? 0 : _pos, SeekOrigin.Begin);
                string data = new StreamReader(fs).ReadToEnd();
                _pos = fs.Position;
                if (IncomingData != null)
                    IncomingData(this, data, bIsNewFile);
            }
        }
    }

    /// <summary>
    /// One file in the user's isolated store (of this assembly), as text or as XML of T; a
    /// missing or unreadable file reads as null.
    /// </summary>
    public class ISReadWrite
    {
        private readonly string _ISFileName;

        public ISReadWrite(string ISFileName)
        {
            _ISFileName = ISFileName;
        }

        private Stream Open(IsolatedStorageFile isf, FileMode mode)
        {
            return new IsolatedStorageFileStream(_ISFileName, mode, (mode == FileMode.Open) ? FileAccess.Read : FileAccess.Write, isf);
        }

        public string ReadFromIS()
        {
            try
            {
                using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForAssembly())
                using (StreamReader sr = new StreamReader(Open(isf, FileMode.Open)))
                    return sr.ReadToEnd();
            }
            catch (Exception) { return null; }
        }

        public T ReadFromIS<T>()
        {
            try
            {
                using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForAssembly())
                    return new Yaulw.Xml.XSerializer().ReadFromResource<T>(Open(isf, FileMode.Open));
            }
            catch (Exception) { return default(T); }
        }

        public void WriteToIS(string text)
        {
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForAssembly())
            using (StreamWriter sw = new StreamWriter(Open(isf, FileMode.Create)))
                sw.Write(text);
        }

        public void WriteToIS<T>(T obj)
        {
            using (IsolatedStorageFile isf = IsolatedStorageFile.GetUserStoreForAssembly())
            using (Stream s = Open(isf, FileMode.Create))
                new XmlSerializer(typeof(T)).Serialize(s, obj);
        }
    }
}

namespace Yaulw.Xml
{
    public class XSerializer
    {
        /// <summary>
        /// Deserializes the XML in the stream (e.g. a manifest resource) and closes it; null on
        /// a missing stream or bad XML.
        /// </summary>
        public T ReadFromResource<T>(Stream stream)
        {
            try
            {
                using (stream)
                    return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
            catch (Exception) { return default(T); }
        }
    }
}
