/*
 * Prepares a test registration and hosts a Windows service. The static constructor of
 * TestRegistrationSetup builds four database credentials from strings resolved through FMLXsVBcx.
 * RegisterTestPractice then sets up a test logger, switches DBCache into testing mode and gives it
 * two of those credentials. It then builds a license key, queries and probes the mobile API, sets
 * network settings on port 443 and registers a server practice. ServiceHostProgram.Main separately
 * runs one DalledexService.
 */
using System;
using Valnotia.Systems.Advantage;
using Valnotia.Systems.SQLServer;

using static Resources.StringDecryptor;

namespace TestHarness.Registration
{
    static class TestRegistrationSetup
    {
        internal static void RegisterTestPractice()
        {
            Dalledex.Api.CALVEZASpecific.Setup_Test_Logger();
            // The logger and the DBCache test settings are all set before any RegistrationAPI call
            // in this method.
            BeldaNor.CALVEZA.Connectors.DBCache.IsMachine_Used_ForTesting = true;
            BeldaNor.CALVEZA.Connectors.DBCache.TestQuaderoDBCredential = QuaderoTestCredential;
            BeldaNor.CALVEZA.Connectors.DBCache.TestLytecUserDBCredential = LytecUserTestCredential;
            KeyValidation.LicenseKey licenseKey = new KeyValidation.LicenseKey(FMLXsVBcx(13460));

            // Looks up the host and port of the mobile API
            var ipData = RegistrationAPI.API.GetApiMobile(licenseKey.FinalKey);
            // The reachability result is discarded, so registration goes on whatever this returns.
            RegistrationAPI.API.IsApiMobileReachable(licenseKey.FinalKey);
            RegistrationAPI.API.SetNetworkSettings(FMLXsVBcx(13504), 443);
            // Registers the new server practice
            string registrationInfo, registrationMessage;
            // The outcome arrives only through registrationInfo and registrationMessage, which
            // this method does not read.
            RegistrationAPI.API.RegisterNewServerPractice(new Guid(FMLXsVBcx(13552)), FMLXsVBcx(13628), FMLXsVBcx(13698), "", 1945, FMLXsVBcx(13724), out registrationInfo, out registrationMessage);
        }
        /// <summary>
        /// Runs before the first access to any static member, so the credentials that
        /// RegisterTestPractice hands to DBCache are always set by then.
        /// </summary>
        static TestRegistrationSetup()
        {
            QuaderoTestCredential = new AdvantageCredential(FMLXsVBcx(13744), FMLXsVBcx(13824), FMLXsVBcx(13836), AdvantageCredential.ServerType.ADS_LOCAL_SERVER);
            BackupAdvantageCredential = new AdvantageCredential(FMLXsVBcx(13856), FMLXsVBcx(13934), FMLXsVBcx(13966), AdvantageCredential.ServerType.ADS_LOCAL_SERVER);
            LytecUserTestCredential = new SQLServerCredential(FMLXsVBcx(13992), FMLXsVBcx(14020), FMLXsVBcx(14038), FMLXsVBcx(14070), FMLXsVBcx(14078));
                        FallbackSqlServerCredential = new SQLServerCredential(FMLXsVBcx(14102), FMLXsVBcx(14130), FMLXsVBcx(14148), FMLXsVBcx(14184), FMLXsVBcx(14192));
        }
        /// <summary>
        /// Each field is assigned once, in the static constructor.
        /// </summary>
        internal static AdvantageCredential  QuaderoTestCredential, BackupAdvantageCredential;
        internal static SQLServerCredential LytecUserTestCredential, FallbackSqlServerCredential;
    }
}
namespace ServiceLauncher
{
    using System;
	using Dalledex.Api;
	using Dalledex.Registration;
	using Valnotia.Systems.Advantage;
	using Valnotia.Systems.SQLServer;
	using Valnotia.Systems.XMLDict;
    using System.ServiceProcess;


    static class ServiceHostProgram
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this method, so Main keeps its own stack frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Main()
        {
            ServiceBase[] servicesToRun;
            servicesToRun = new ServiceBase[]
            {
                new BeldaNor.CALVEZA.DalledexService (),
            };
            // ServiceBase.Run blocks until the service stops and expects the process to be started
            // by the service control manager.
            ServiceBase.Run(servicesToRun);
        }
    }

}
