/*
 * Numbers permission kinds from 1 (query) to 10 (other); no member has the value zero.
 */
namespace AlriVik.Model.Enums
{
    public enum EnumPermissionType
    {
        查询 = 1
        , 新建 = 2
        , 修改 = 3
        , 删除 = 4
        , 打印 = 5
        ,导出=6
         , 审核 = 7
        , 反审 = 8
        , 帮助 = 9

        , 其他 = 10

    }
}
