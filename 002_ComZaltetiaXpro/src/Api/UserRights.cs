/*
 * Collects right names as public string constants, grouped by area: recipients, list contexts,
 * properties, attributes, mailings, filters, text modules, templates, external data, reports,
 * resources, plugins and single feature switches. Each value starts with com.zaltetia.xpro and
 * then names a container or agent and an operation. Because these are const, their values are
 * copied into every compiled caller, so changing a string takes effect only once those callers are
 * rebuilt. The class keeps no state and has no methods.
 */
using System.Runtime.InteropServices;

namespace Com.Zaltetia.Xpro.Api {
  /// <summary>
  /// The class is not static, but it has no instance members, so callers only read the constants
  /// through the type name.
  /// </summary>
  [ComVisible(true)]
  public class UserRights {

    /// <summary>
    /// The recipient rights name MemberContainer in their values, not a recipient name, so
    /// searching for these stored strings means searching for MemberContainer.
    /// </summary>
    [ComVisible(true)]
    public const string RECIPIENT_VIEW =
      "com.zaltetia.xpro.MemberContainer.view";
    [ComVisible(true)]
    public const string RECIPIENT_ADD =
      "com.zaltetia.xpro.MemberContainer.add";
    [ComVisible(true)]
    public const string RECIPIENT_UPDATE =
      "com.zaltetia.xpro.MemberContainer.update";
    /// <summary>
    /// The resubscribe right is stored as MemberContainer's changeState operation, so the word in
    /// the constant's name and the operation word in its value differ.
    /// </summary>
    [ComVisible(true)]
    public const string RECIPIENT_RESUBSCRIBE =
      "com.zaltetia.xpro.MemberContainer.changeState";
    [ComVisible(true)]
    public const string RECIPIENT_REMOVE =
      "com.zaltetia.xpro.MemberContainer.remove";
    [ComVisible(true)]
    public const string RECIPIENT_USE_SYSTEM =
      "com.zaltetia.xpro.MemberContainer.useSystemContainer";

    [ComVisible(true)]
    public const string LISTCONTEXT_ADD =
      "com.zaltetia.xpro.ListContextContainer.add";
    [ComVisible(true)]
    public const string LISTCONTEXT_UPDATE =
      "com.zaltetia.xpro.ListContextContainer.update";
    [ComVisible(true)]
    public const string LISTCONTEXT_REMOVE =
      "com.zaltetia.xpro.ListContextContainer.remove";

    /// <summary>
    /// The first four property update rights each carry an area segment (System, admin, advanced,
    /// list) between PropertyContainer and the operation.
    /// </summary>
    [ComVisible(true)]
    public const string PROPERTY_SYSTEM_UPDATE =
      "com.zaltetia.xpro.PropertyContainer.System.update";
    [ComVisible(true)]
    public const string PROPERTY_ADMIN_UPDATE =
      "com.zaltetia.xpro.PropertyContainer.admin.update";
    [ComVisible(true)]
    public const string PROPERTY_ADVANCED_UPDATE =
      "com.zaltetia.xpro.PropertyContainer.advanced.update";
    [ComVisible(true)]
    public const string PROPERTY_LIST_UPDATE =
      "com.zaltetia.xpro.PropertyContainer.list.update";
    [ComVisible(true)]
    public const string PROPERTY_LIST_USE =
      "com.zaltetia.xpro.PropertyContainer.list.use";
    /// <summary>
    /// PROPERTY_UPDATE has no area segment, so its value is separate from the four area-specific
    /// update rights above it.
    /// </summary>
    [ComVisible(true)]
    public const string PROPERTY_UPDATE =
      "com.zaltetia.xpro.PropertyContainer.update";

    [ComVisible(true)]
    public const string ATTRIBUTE_ADD =
      "com.zaltetia.xpro.AttributeContainer.add";
    [ComVisible(true)]
    public const string ATTRIBUTE_UPDATE =
      "com.zaltetia.xpro.AttributeContainer.update";
    [ComVisible(true)]
    public const string ATTRIBUTE_REMOVE =
      "com.zaltetia.xpro.AttributeContainer.remove";
    [ComVisible(true)]
    public const string ATTRIBUTE_STORE =
      "com.zaltetia.xpro.AttributeContainer.store";

    /// <summary>
    /// The feature-use right points at server.agent.SendmailAgentImpl, while the test-send, send
    /// and preview rights point at agent.SendmailAgent.
    /// </summary>
    [ComVisible(true)]
    public const string MAILING_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.SendmailAgentImpl.use";
    [ComVisible(true)]
    public const string MAILING_FEATURE_TEST_SEND =
      "com.zaltetia.xpro.agent.SendmailAgent.sendTestEMail";
    [ComVisible(true)]
    public const string MAILING_FEATURE_SEND =
      "com.zaltetia.xpro.agent.SendmailAgent.sendEMail";
    [ComVisible(true)]
    public const string MAILING_INBOX_PREVIEW_USE =
      "com.zaltetia.xpro.agent.SendmailAgent.createInboxPreview";
    [ComVisible(true)]
    public const string MAILING_MANAGE_TESTGROUPS =
      "com.zaltetia.xpro.agent.SendmailAgent.manageTestmailGroups";

    /// <summary>
    /// Filter operations live under agent.FilterAgent, while the filter feature switch below uses
    /// server.agent.FilterAgentImpl.use, the pattern followed by most of the feature switches in
    /// this class.
    /// </summary>
    [ComVisible(true)]
    public const string FILTER_ADD =
      "com.zaltetia.xpro.agent.FilterAgent.add";
    [ComVisible(true)]
    public const string FILTER_REMOVE =
      "com.zaltetia.xpro.agent.FilterAgent.remove";
    [ComVisible(true)]
    public const string FILTER_UPDATE =
      "com.zaltetia.xpro.agent.FilterAgent.update";
    [ComVisible(true)]
    public const string FILTER_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.FilterAgentImpl.use";

    [ComVisible(true)]
    public const string BLACKLIST_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.BlackListAgentImpl.use";

    [ComVisible(true)]
    public const string ACTION_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.ActionAgentImpl.use";

    /// <summary>
    /// Text module operations and their feature switch all sit under
    /// server.agent.TextModuleAgentImpl, unlike the filter and report operations, which sit under
    /// the non-Impl agent name.
    /// </summary>
    [ComVisible(true)]
    public const string TEXTMODULE_ADD =
      "com.zaltetia.xpro.server.agent.TextModuleAgentImpl.add";
    [ComVisible(true)]
    public const string TEXTMODULE_REMOVE =
      "com.zaltetia.xpro.server.agent.TextModuleAgentImpl.remove";
    [ComVisible(true)]
    public const string TEXTMODULE_UPDATE =
      "com.zaltetia.xpro.server.agent.TextModuleAgentImpl.update";
    [ComVisible(true)]
    public const string TEXTMODULE_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.TextModuleAgentImpl.use";

    /// <summary>
    /// TEMPLATE_ADD, TEMPLATE_REMOVE, TEMPLATE_UPDATE and TEMPLATE_FEATURE_USE hold exactly the
    /// same strings as the matching TEXTMODULE constants, so a comparison by value treats each
    /// template right and its text module counterpart as one right.
    /// </summary>
    [ComVisible(true)]
    public const string TEMPLATE_ADD =
      "com.zaltetia.xpro.server.agent.TextModuleAgentImpl.add";
    [ComVisible(true)]
    public const string TEMPLATE_REMOVE =
      "com.zaltetia.xpro.server.agent.TextModuleAgentImpl.remove";
    [ComVisible(true)]
    public const string TEMPLATE_UPDATE =
      "com.zaltetia.xpro.server.agent.TextModuleAgentImpl.update";
    /// <summary>
    /// Of the template constants, only this one has a value of its own. Its operation uses an
    /// underscore, itc_management, which must match character for character wherever it is
    /// compared.
    /// </summary>
    [ComVisible(true)]
    public const string TEMPLATE_ITC_USE =
      "com.zaltetia.xpro.server.agent.TextModuleAgentImpl.itc_management";
    [ComVisible(true)]
    public const string TEMPLATE_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.TextModuleAgentImpl.use";

    /// <summary>
    /// The external data operations live under agent.ExternalDataAgent. Their feature switch,
    /// EXTERNAL_DATA_FEATURE_USE further down, is spelled with an extra underscore in its name and
    /// uses server.agent.ExternalDataAgentImpl.
    /// </summary>
    [ComVisible(true)]
    public const string EXTERNALDATA_ADD =
      "com.zaltetia.xpro.agent.ExternalDataAgent.add";
    [ComVisible(true)]
    public const string EXTERNALDATA_MANAGE =
      "com.zaltetia.xpro.agent.ExternalDataAgent.manage";
    [ComVisible(true)]
    public const string EXTERNALDATA_REMOVE =
      "com.zaltetia.xpro.agent.ExternalDataAgent.remove";
    [ComVisible(true)]
    public const string EXTERNALDATA_UPDATE =
      "com.zaltetia.xpro.agent.ExternalDataAgent.update";

    /// <summary>
    /// Unlike most feature switches, this value has no server segment; it goes through
    /// agent.redirect instead.
    /// </summary>
    [ComVisible(true)]
    public const string REDIRECT_FEATURE_USE =
      "com.zaltetia.xpro.agent.redirect.RedirectAgentImpl.use";

    /// <summary>
    /// The report operations use agent.report.ReportAgent, while REPORT_FEATURE_USE uses
    /// server.agent.ReportAgentImpl, so the two paths differ in both package and class name.
    /// </summary>
    [ComVisible(true)]
    public const string REPORT_ADD =
      "com.zaltetia.xpro.agent.report.ReportAgent.add";
    [ComVisible(true)]
    public const string REPORT_REMOVE =
      "com.zaltetia.xpro.agent.report.ReportAgent.remove";
    [ComVisible(true)]
    public const string REPORT_UPDATE =
      "com.zaltetia.xpro.agent.report.ReportAgent.update";
    [ComVisible(true)]
    public const string REPORT_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.ReportAgentImpl.use";

    /// <summary>
    /// The resource operation words are lowercase and run together, and several of them differ from
    /// the constant names.
    /// </summary>
    [ComVisible(true)]
    public const string RESOURCE_CREATE_PAGE =
      "com.zaltetia.xpro.agent.ResourceAgent.createpage";
    [ComVisible(true)]
    public const string RESOURCE_EMBED_IMAGE =
      "com.zaltetia.xpro.agent.ResourceAgent.embedimage";
    [ComVisible(true)]
    public const string RESOURCE_ATTACH_FILE =
      "com.zaltetia.xpro.agent.ResourceAgent.attachfile";
    [ComVisible(true)]
    public const string RESOURCE_PUBLISH_PAGE =
      "com.zaltetia.xpro.agent.ResourceAgent.publishpage";
    [ComVisible(true)]
    public const string RESOURCE_DELETE_PAGE =
      "com.zaltetia.xpro.agent.ResourceAgent.deletepage";
    /// <summary>
    /// RESOURCE_REMOVE is stored as deletefile.
    /// </summary>
    [ComVisible(true)]
    public const string RESOURCE_REMOVE =
      "com.zaltetia.xpro.agent.ResourceAgent.deletefile";
    [ComVisible(true)]
    public const string RESOURCE_UPLOAD_LIST_SHARING =
      "com.zaltetia.xpro.agent.ResourceAgent.uploadtolist";
    /// <summary>
    /// The upload-sharing names map to list, task and all in their values: LIST gives uploadtolist,
    /// MAILING gives uploadtotask and SYSTEM gives uploadtoall.
    /// </summary>
    [ComVisible(true)]
    public const string RESOURCE_UPLOAD_MAILING_SHARING =
      "com.zaltetia.xpro.agent.ResourceAgent.uploadtotask";
    [ComVisible(true)]
    public const string RESOURCE_UPLOAD_SYSTEM_SHARING =
      "com.zaltetia.xpro.agent.ResourceAgent.uploadtoall";
    [ComVisible(true)]
    public const string RESOURCE_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.ResourceAgentImpl.use";
    /// <summary>
    /// The two webspace rights use camelCase operation words, unlike the other resource operations
    /// above.
    /// </summary>
    [ComVisible(true)]
    public const string RESOURCE_MANAGE_WEBSPACE =
      "com.zaltetia.xpro.agent.ResourceAgent.webspaceManage";
    [ComVisible(true)]
    public const string RESOURCE_WEBSPACE_USE =
      "com.zaltetia.xpro.agent.ResourceAgent.webspaceUse";

    /// <summary>
    /// The operation is written with underscores, all_list_access, like global_settings_access at
    /// the end of the class.
    /// </summary>
    [ComVisible(true)]
    public const string USER_ACCESS_ALL_LISTS =
      "com.zaltetia.xpro.agent.UserAgent.all_list_access";

    /// <summary>
    /// API_USE has no agent or server segment; ApiAgentImpl follows the com.zaltetia.xpro prefix
    /// directly.
    /// </summary>
    [ComVisible(true)]
    public const string API_USE =
      "com.zaltetia.xpro.ApiAgentImpl.use";

    [ComVisible(true)]
    public const string MAIL_TRANSPORT_MANAGEMENT_USE =
      "com.zaltetia.xpro.MailTransportContainer.manage";

    [ComVisible(true)]
    public const string SEQUENCE_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.SequenceAgentImpl.use";

    [ComVisible(true)]
    public const string DISCUSSION_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.DiscussionAgentImpl.use";

    [ComVisible(true)]
    public const string ERRORMAIL_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.ErrormailAgentImpl.use";

    [ComVisible(true)]
    public const string SUBSCRIPTION_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.SubscriptionAgentImpl.use";

    [ComVisible(true)]
    public const string SYNC_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.SyncAgentImpl.use";

    [ComVisible(true)]
    public const string TESTPROFILE_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.TestprofileAgentImpl.use";

    [ComVisible(true)]
    public const string USER_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.UserAgentImpl.use";

    [ComVisible(true)]
    public const string EXTERNAL_DATA_FEATURE_USE =
      "com.zaltetia.xpro.server.agent.ExternalDataAgentImpl.use";

    /// <summary>
    /// USER maps to UserContainer.manage, which is a different string from USER_FEATURE_USE above,
    /// so the two are separate rights.
    /// </summary>
    [ComVisible(true)]
    public const string USER =
      "com.zaltetia.xpro.UserContainer.manage";

    /// <summary>
    /// This is the use right for system properties, separate from the PROPERTY_SYSTEM_UPDATE update
    /// right.
    /// </summary>
    [ComVisible(true)]
    public const string PROPERTY_SYSTEM_USE =
      "com.zaltetia.xpro.PropertyContainer.system.use";

    /// <summary>
    /// Although it is listed apart from the other recipient rights, it also sits under
    /// MemberContainer.
    /// </summary>
    [ComVisible(true)]
    public const string RECIPIENT_CHANGE_HARDBOUNCE_STATE =
      "com.zaltetia.xpro.MemberContainer.resetHardbounceState";

    /// <summary>
    /// This is its own string, sendWithoutApproval, distinct from MAILING_FEATURE_SEND, so holding
    /// one of the two does not match a check for the other.
    /// </summary>
    [ComVisible(true)]
    public const string MAILING_FEATURE_SEND_UNAPPROVED =
      "com.zaltetia.xpro.agent.SendmailAgent.sendWithoutApproval";

    /// <summary>
    /// The manage right sits under agent.TestprofileAgent, while TESTPROFILE_FEATURE_USE uses
    /// server.agent.TestprofileAgentImpl.
    /// </summary>
    [ComVisible(true)]
    public const string TESTPROFILE_FEATURE_MANAGE =
      "com.zaltetia.xpro.agent.TestprofileAgent.manage";

    /// <summary>
    /// All three plugin rights are operations of PluginContainer: manage, listAddDelete and
    /// installUntrusted.
    /// </summary>
    [ComVisible(true)]
    public const string PLUGIN_FEATURE_MANAGE =
      "com.zaltetia.xpro.PluginContainer.manage";

    [ComVisible(true)]
    public const string PLUGIN_FEATURE_LIST_ADD_DELETE =
      "com.zaltetia.xpro.PluginContainer.listAddDelete";

    [ComVisible(true)]
    public const string PLUGIN_FEATURE_INSTALL_UNTRUSTED =
      "com.zaltetia.xpro.PluginContainer.installUntrusted";

    /// <summary>
    /// Like all_list_access, this right is an operation of agent.UserAgent, not of the
    /// UserAgentImpl feature switch.
    /// </summary>
    [ComVisible(true)]
    public const string USER_ACCESS_GLOBAL_SETTINGS =
      "com.zaltetia.xpro.agent.UserAgent.global_settings_access";
  }
}
