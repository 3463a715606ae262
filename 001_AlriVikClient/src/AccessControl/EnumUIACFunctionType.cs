/*
 * Classifies an access-control function as none, an operation or a data item.
 */
namespace AlriVik.Client.AccessControl
{
    public enum EnumUIACFunctionType
    {
        None,

        //操作
        Operation,

        //数据项
        DataItem
    }
}
