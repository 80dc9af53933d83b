/*
 * Public two-value enum in which eml is 0 and msg is 1.
 */
namespace braraVio.Zaltetia.Adapter.Enums;

public enum MailItemTypeEnum
{
    eml,msg
}
