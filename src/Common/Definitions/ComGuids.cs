/*
 * Gathers the GUIDs of the client's COM type libraries, interfaces, classes and enumerations as
 * string constants, because attribute arguments such as Guid must be compile-time constants;
 * IMFManagedReport and IMFSSRSDataSource take their interface IDs from here. Every value uses the
 * braceless 8-4-4-4-12 hex form that GuidAttribute expects. A const is copied into each assembly
 * that compiles against it, so an edited value reaches other assemblies only after they are
 * rebuilt, and unmanaged code registered with the old ID stops finding the type. The UUID_STRING_,
 * IID_STRING_ and CLSID_STRING_ prefixes are used as they stand.
 */
namespace CyviRel.Common.Definitions { public class ComGuids {
	//UUIDOF_MFIdentityNET
	public const string UUID_STRING_MFIdentityNET = "B4578DAA-8FFB-59C6-8F5F-A4FAC80A5224";

	//UUIDOF_IMFManagedReport
	public const string UUID_STRING_IMFManagedReport = "71A48466-A3FE-530D-9998-01F6A02CB242";

	//UUIDOF_IMFSSRSParamDataSource
	public const string UUID_STRING_IMFSSRSParamDataSource = "9BDE1509-9764-5794-8EF4-DD60C008E747";

	//UUIDOF_MFManagedReport_TypeLib
	public const string UUID_STRING_MFManagedReport_TypeLib = "10B62FB8-4148-5A0E-A8CE-9C5608E896E7";

	//UUIDOF_MFReportViewer_SSRS
	public const string CLSID_STRING_MFReportViewer_SSRS = "A3062486-1F3C-5788-9D05-F7EFF3CD99CA";

	//UUIDOF_MFPDFConverter_TypeLib
	public const string UUID_STRING_MFPDFConverter_TypeLib = "07DD5B82-C903-57CC-93FF-6E893D8BF48D";


	//UUIDOF_IMFPDFConverter
	public const string UUID_STRING_IMFPDFConverter = "8C02C66E-4999-5187-AE5F-92C410A21660";

	//UUIDOF_IMFMSGConverter
	public const string UUID_STRING_IMFMSGConverter = "65DDA84B-8D2D-5289-9967-473DE6231C3F";

	//UUIDOF_MFPDFConverter
	public const string CLSID_STRING_MFPDFConverter = "61764317-00E9-597B-812E-44BC5564AE8E";

	// Enumerations
	public const string UUID_STRING_MFPDFConverter_PDFPermissions = "6CB4286D-5243-54A1-94CE-E20FBCB0E011";
	/// <summary>
	/// As with the enumeration ID above it, a Guid attribute gives an enum its COM identity in
	/// registration and type libraries independent of its C# name, so the enum can be renamed
	/// freely while altering this string makes it a different type to unmanaged code that already
	/// knows it.
	/// </summary>
	public const string UUID_STRING_MFPDFConverter_PDFOptions = "DCE65993-F439-50CA-B78A-5B7183815FB6";

	//UUIDOF_MFVaultSettingsManager_TypeLib
	public const string UUID_STRING_MFVaultSettingsManager_TypeLib = "7DD82C28-815A-5B60-8013-366F903DDEF4";


	//UUIDOF_IMFVaultSettingsManager
	public const string UUID_STRING_IMFVaultSettingsManager = "381F27BD-1954-5F70-BFC4-8B88D88B3F1A";

	//UUIDOF_MFVaultSettingsManager
	public const string CLSID_STRING_MFVaultSettingsManager = "80001008-732A-5374-816A-0B4CC4CF3470";

	//UUIDOF_IMFReplicationTransport
	public const string UUID_STRING_IMFReplicationTransport = "C7FD7B7C-BAE8-5606-A37E-CE227FEB3F32";

	//UUIDOF_MFReplicationTransport
	public const string CLSID_STRING_MFReplicationTransport = "BC2526C6-F807-5F9B-A652-A5BF6E7B73DD";

	//UUIDOF_IMFReplicationPackageList
	public const string UUID_STRING_IMFReplicationPackageList = "AACFBE85-3501-5FBD-A990-9CDF6D4D5C25";

	//UUIDOF_MFReplicationPackageList
	public const string CLSID_STRING_MFReplicationPackageList = "21CCBB99-5C57-5CB7-8658-1AE26CA9B708";

	//UUIDOF_MFReplicationTransport_ReplicationPackageInfo
	public const string UUID_STRING_MFReplicationTransport_ReplicationPackageInfo = "FE3A8C3D-9A2F-5A69-96C5-C7331BE4B0D1";

	// Enumerations
	public const string UUID_STRING_MFReplicationPackageStatus = "6897154E-E860-55FE-89C1-C33965029CC9";

	//UUIDOF_IMFSharedLocations
	public const string UUID_STRING_IMFSharedLocations = "26053C9B-3AD0-5C98-BC3A-DE28683D559B";

	//UUIDOF_MFSharedLocations_TypeLib
	public const string UUID_STRING_MFSharedLocations_TypeLib = "5D1B68F6-5BBB-55ED-B595-6DDCCF018405";


	//UUIDOF_MFSharedLocations
	public const string CLSID_STRING_MFSharedLocations = "1A13E503-A182-58C1-8E45-CA119AFFF4BE";

	//UUIDOF_MFAutoCADAddInMgd_TypeLib
	public const string UUID_STRING_MFAutoCADAddInMgd_TypeLib = "D26AA31F-FBC6-5BBF-AE01-B6C3B24344B0";

	//UUIDOF_MFExchangeEmailArchive_TypeLib
	public const string UUID_STRING_MFExchangeEmailArchive_TypeLib = "3952930A-55FE-59F0-8259-8D0226D1F3B8";


	//UUIDOF_IMFClientAuthentication
	public const string UUID_STRING_IMFClientAuthentication = "66C424AE-0139-5CE5-AE75-2BEDB95BB09E";

	//UUIDOF_IMFServerAuthentication
	public const string UUID_STRING_IMFServerAuthentication = "AF4DE983-6028-53FA-9473-F46786922ED5";

	//UUIDOF_IMFAuthenticationPluginBridge
	public const string UUID_STRING_IMFAuthenticationPluginBridge = "61144FD3-E02D-513E-AA24-0E063023FE27";

	//UUIDOF_MFAuthenticationPluginBridge
	public const string CLSID_STRING_MFAuthenticationPluginBridge = "CCBC6E00-0F30-5A8A-8ED9-B9FFD6155D8B";

	//UUIDOF_MFAuthenticationProvidersCore_TypeLib
	public const string UUID_STRING_MFAuthenticationProvidersCore_TypeLib = "F919AD12-6C9F-5255-A358-9FB3F902C24A";


	//UUIDOF_IMFStringDictionary
	public const string UUID_STRING_IMFStringDictionary = "28229A33-61ED-5BFF-B3EA-E50C42A6986D";

	//UUIDOF_MFStringDictionary
	public const string CLSID_STRING_MFStringDictionary = "A89BD5B6-E2A5-5A0A-984C-D36D2ABECB6C";

	//UUIDOF_IMFStringList
	public const string UUID_STRING_IMFStringList = "83769709-A4E5-555F-814F-6A0F3DE3A6CA";

	//UUIDOF_MFStringList
	public const string CLSID_STRING_MFStringList = "6A33E239-E926-5A8A-9FD2-C1D39CBC7AAD";

	//UUIDOF_MFAuthenticationProviders_TypeLib
	public const string UUID_STRING_MFAuthenticationProviders_TypeLib = "B845F208-F405-5A4B-9788-5B0CDE93AC77";

	//UUIDOF_MFAuthenticationProvidersOAuth_TypeLib
	public const string UUID_STRING_MFAuthenticationProvidersOAuth_TypeLib = "59C2B9A3-53C6-52D0-A15E-AC1EDAFC4281";

	//UUIDOF_MFAuthenticationPluginBridge_TypeLib
	public const string UUID_STRING_MFAuthenticationPluginBridge_TypeLib = "5CC3C6CE-EA5F-5772-B5CD-EE525EA03917";

	//UUIDOF_MFAuthenticationProvidersLDAP_TypeLib
	public const string UUID_STRING_MFAuthenticationProvidersLDAP_TypeLib = "82FCFA34-1FF8-51B0-B3BE-B9BE83050DCE";


	//UUIDOF_IMFSamlLoginHelper
	public const string UUID_STRING_IMFSamlLoginHelper = "E31A3E7B-B7A7-500B-B3DC-27F21794E37B";

	//UUIDOF_MFSamlLoginHelper
	public const string CLSID_STRING_MFSamlLoginHelper = "67382928-CF16-51E1-8F4C-44F7BDAB6EBA";

	//UUIDOF_MFSamlLoginHelper_TypeLib
	public const string UUID_STRING_MFSamlLoginHelper_TypeLib = "216F329C-51E4-592F-8FA0-08C34E1A802A";

	//UUIDOF_MFReplicationTransport_TypeLib
	public const string UUID_STRING_MFReplicationTransport_TypeLib = "88A6F762-C684-59ED-9A78-6AD3EB3FFE83";

	//UUIDOF_MFSynchronizationProviders_TypeLib
	public const string UUID_STRING_MFSynchronizationProviders_TypeLib = "54EE5EA1-685E-55C1-BB20-9654A8ACA280";

	//UUIDOF_MFSynchronizationPluginBridge_TypeLib
	public const string UUID_STRING_MFSynchronizationPluginBridge_TypeLib = "65BB3BE5-E235-5D6D-8101-C4FE82D35E1D";


	//UUIDOF_MFSynchronizationPluginBridge
	public const string CLSID_STRING_MFSynchronizationPluginBridge = "B6EB6B6D-CBA8-59EC-B9AF-0EC1EFADB8B6";

	//UUIDOF_IMFSynchronizationPluginBridge
	public const string UUID_STRING_IMFSynchronizationPluginBridge = "B84313A0-AA6D-598B-A21B-02583EC31970";

	//UUIDOF_MFSynchronizationProvidersAzureAD_TypeLib
	public const string UUID_STRING_MFSynchronizationProvidersAzureAD_TypeLib = "A4A23C33-79A7-5CE2-9787-E31BCB4EA103";

	//UUIDOF_MFSynchronizationProvidersLDAP_TypeLib
	public const string UUID_STRING_MFSynchronizationProvidersLDAP_TypeLib = "CA1D06EA-EDE4-59E1-9839-CCA12070E271";


	//UUIDOF_IMFSynchronization
	public const string UUID_STRING_IMFSynchronization = "FE45E3E7-3008-53BD-8730-5C65FB447A18";

	//UUIDOF_IMFSynchronizationStringList
	public const string UUID_STRING_IMFSynchronizationStringList = "B8DA1CC8-4EAE-50EC-942D-F328493181C4";

	//UUIDOF_MFSynchronizationStringList
	public const string CLSID_STRING_MFSynchronizationStringList = "2CFC9054-6D56-5D9D-8070-7F03C4B1F526";

	//UUIDOF_IMFSynchronizationStringDictionary
	public const string UUID_STRING_IMFSynchronizationStringDictionary = "1448E8F1-4BAB-5D39-9955-E89ADA1B86FB";

	//UUIDOF_MFSynchronizationStringDictionary
	public const string CLSID_STRING_MFSynchronizationStringDictionary = "A0A98921-BD77-522D-B210-DFB4B9E0B3F7";

	// Enumerations
	public const string UUID_STRING_MFSynchronization_ExternalGroupImportMode = "B30A7BB5-3C29-5107-A121-445DDB780676";

	//UUIDOF_MFClientLib_TypeLib
	public const string UUID_STRING_MFClientLib_TypeLib = "9D48F08E-5862-512C-81E1-E2DC11400D29";


	//UUIDOF_FileExtractor_MFFileInformationExtractor_TypeLib
	public const string UUID_STRING_FileExtractor_MFFileInformationExtractor_TypeLib = "CAF26826-8B93-5D88-9750-923956EA9CE1";

	// Enumerations
	public const string UUID_STRING_FileExtractor_FieldType = "65927A1B-2599-5C85-8C04-437589491552";
	/// <summary>
	/// Within the file-extractor group the enumeration IDs keep the UUID_STRING_ prefix while the
	/// class and interface IDs below use CLSID_STRING_ and IID_STRING_, so a lookup by name has to
	/// match each spelling exactly.
	/// </summary>
	public const string UUID_STRING_FileExtractor_EmailImportance = "DE06CE0E-8039-5BD2-B9FA-BA1A3BFC452A";
	/// <summary>
	/// Every member of this class is const and therefore static, so code reads it as
	/// ComGuids.UUID_STRING_FileExtractor_EmailSensitivity; creating a ComGuids instance compiles
	/// because the class is not static, yet gives no access to the values.
	/// </summary>
	public const string UUID_STRING_FileExtractor_EmailSensitivity = "487D0C63-41BA-5D40-A2CE-6E809185E421";
	/// <summary>
	/// Code that needs a System.Guid at run time, for instance to compare with a Type's GUID
	/// property, can pass this string to new Guid(...), which parses the hyphenated form with or
	/// without braces.
	/// </summary>
	public const string UUID_STRING_FileExtractor_FileType = "B9ADA6E6-34CC-5320-B3C4-2F433FA8BF4C";

	//UUIDOF_FileExtractor_FileInformation
	public const string CLSID_STRING_FileExtractor_FileInformation = "15F64183-626F-5EFE-A1EE-56EE5026472F";

	//UUIDOF_FileExtractor_IMFFileInformation
	public const string IID_STRING_FileExtractor_IMFFileInformation = "FCF6A126-EC59-5AF4-91E8-2BAC8ACFEE96";

	//UUIDOF_FileExtractor_FileInformationExtractor
	public const string CLSID_STRING_FileExtractor_FileInformationExtractor = "BD2DE916-C247-5F59-BFFB-327D70855950";

	//UUIDOF_FileExtractor_IMFFileInformationExtractor
	public const string IID_STRING_FileExtractor_IMFFileInformationExtractor = "3C32020C-A49C-5A4E-A387-6E79AB120628";

	//UUIDOF_FileMetadataSync_TypeLib
	public const string UUID_STRING_FileMetadataSync_TypeLib = "1C49927C-31A9-568B-88C2-A003970FB81E";

	//UUIDOF_FileMetadataSync_IFileMetadataUpdater
	public const string IID_STRING_FileMetadataSync_IFileMetadataUpdater = "DD7C635A-5FAA-59B1-BF88-4D3C352758A8";

	//UUIDOF_FileMetadataSync_FileMetadataUpdater
	public const string CLSID_STRING_FileMetadataSync_FileMetadataUpdater = "6A2F03B4-3EBB-5082-ABF9-8AF1B65082DA";

	//UUIDOF_MFAnalytics_TypeLib
	public const string UUID_STRING_MFAnalytics_TypeLib = "7EE0048F-9AF5-552A-920D-27703DA03CBF";


	//UUIDOF_MFAnalytics_TelemetryChannelMode
	public const string UUID_STRING_MFAnalytics_TelemetryChannelMode = "9E8BF283-79BB-52EC-8D27-53F0CCC5D44A";

	//UUIDOF_MFAnalytics_DebugLogMode
	public const string UUID_STRING_MFAnalytics_DebugLogMode = "637F8171-85CE-5F90-97EE-47D011535A26";

	//UUIDOF_MFAnalytics_IAnalytics
	public const string IID_STRING_MFAnalytics_IAnalytics = "E2F92E1E-F5C7-5F49-8B5C-09E1EE0F6E9D";

	//UUIDOF_MFAnalytics_Analytics
	public const string CLSID_STRING_MFAnalytics_Analytics = "1B366CB4-B865-52B2-A621-64D520B375A1";

	//UUIDOF_MFExternalMailSources_TypeLib
	public const string UUID_STRING_MFExternalMailSources_TypeLib = "D2C0FC74-B36B-5075-B377-EEA70FF3F727";


	//UUIDOF_IExternalMailSourceAuthJson
	public const string UUID_STRING_IExternalMailSourceAuthJson = "15779D91-D643-5AE6-A772-63DF67892336";

	//UUIDOF_IExternalMailSourceAuthFactoryJson
	public const string UUID_STRING_IExternalMailSourceAuthFactoryJson = "A483CFAF-51D2-5461-9404-4219CBFC710F";

	//UUIDOF_IExternalMailSourceJson
	public const string UUID_STRING_IExternalMailSourceJson = "59704019-267F-557E-9B0D-892F03DE881D";

	//UUIDOF_IExternalMailSource
	public const string UUID_STRING_IExternalMailSource = "D27FDB0B-CD39-5E42-AC23-AFAC58C19F7E";

	//UUIDOF_IExternalMailSourceFactoryJson
	public const string UUID_STRING_IExternalMailSourceFactoryJson = "06017F85-7062-59EC-AE03-58F45F9A89FC";

	//UUIDOF_IExternalMailSourceFactory
	public const string UUID_STRING_IExternalMailSourceFactory = "B3E5A4FD-33DF-547F-8057-A024CF18DE97";

	//UUIDOF_ExternalMailSourceAuthFactory
	public const string CLSID_STRING_ExternalMailSourceAuthFactory = "13C24A18-9CCC-5ABC-B826-D3DCE16753D4";

	//UUIDOF_ExternalMailSourceAuthBasic
	public const string CLSID_STRING_ExternalMailSourceAuthBasic = "9CFE7DB0-C331-5C77-83DE-93306B5F2537";

	//UUIDOF_ExternalMailSourceAuthGoogle
	public const string CLSID_STRING_ExternalMailSourceAuthGoogle = "69B77C4D-5471-5306-92CF-CE06E5137479";

	//UUIDOF_ExternalMailSourceAuthMicrosoft
	public const string CLSID_STRING_ExternalMailSourceAuthMicrosoft = "1DBB47CF-0A3F-5C21-A444-4DE39D2817BA";

	//UUIDOF_ExternalMailSourceFactory
	public const string CLSID_STRING_ExternalMailSourceFactory = "2B418701-9BAA-53ED-AF37-90E66E307C24";

	//UUIDOF_ExternalMailSourceGoogleMail
	public const string CLSID_STRING_ExternalMailSourceGoogleMail = "7040279A-4C2A-5956-8E9C-9EBCBC40D524";

	//UUIDOF_ExternalMailSourceImap4
	public const string CLSID_STRING_ExternalMailSourceImap4 = "41A8D5FF-4913-503C-84DE-B146541657BA";

	//UUIDOF_ExternalMailSourceOffice365Online
	public const string CLSID_STRING_ExternalMailSourceOffice365Online = "DB7F3570-185A-5630-9BDA-E8EE95C3A7A2";

	//UUIDOF_IExternalMailSourcesModule
	public const string UUID_STRING_IExternalMailSourcesModule = "1E096140-346F-5A01-8AF6-3C9AACB83102";

	//UUIDOF_ExternalMailSourcesModule
	public const string CLSID_STRING_ExternalMailSourcesModule = "DCB00237-85AC-54FF-949E-7093559F634F";
} }
