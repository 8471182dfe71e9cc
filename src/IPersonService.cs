using Kingdee.BOS;
using Kingdee.BOS.Core.Cvp;
using Kingdee.BOS.Orm.DataEntity;
using System.Collections.Generic;
using System.ServiceModel;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// 描述：人员服务接口
    /// </summary>
    public interface IPersonService
    {
        /// <summary>
        /// 证件信息是否与E-HR的人员证件卡号重复
        /// </summary>
        bool IsCardUnique(Context ctx, long cardId, string areaId,string cardType, string cardNo);

        /// <summary>
        /// 证件信息是否与E-HR的人员证件卡号重复
        /// </summary>
        bool IsCardUnique(Context ctx,out long personId,
            long cardId, string areaId, string cardType, string cardNo);

        /// <summary>
        /// 根据主键获取数据
        /// </summary>
        /// <param name="ctx">上下文</param>
        /// <param name="personId">人员Id</param>
        /// <returns>人员数据</returns>
        DynamicObject GetPersonInfo(Context ctx, long personId);


        /// <summary>
        /// 查询服务接口，返回cvp查询结果
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="fieldsName">查询字段</param>
        /// <returns></returns>
        CvpTableRelation GetPERSONCARDCvpRelation(Context ctx, List<string> fieldsName);

        /// <summary>
        /// 根据执行得员工ID获取人员ID
        /// </summary>
        /// <param name="ctx"></param>
        /// <param name="empId">执行人员ID</param>
        /// <returns></returns>
        long GetPersonIdByEmpId(Context ctx, long empId);
    }
}
