/*
 * Internal two-value enum in which verknüpft is 0 and erweitert is 1.
 */
namespace braraVio.Zaltetia.Adapter.Enums;

internal enum MailArchiveModeEnum
{
    verknüpft,erweitert
}
