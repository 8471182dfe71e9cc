/*
 * Maps service contract interfaces to implementation class names and hands out instances through
 * one shared static container. RegisterService fills the container under a lock and then clears a
 * volatile flag. GetService and GetLocalService check that flag and register on demand, so no
 * separate start-up call is needed before the first request. GetService looks a contract up by its
 * Type and the context's server address, and GetLocalService by assembly-qualified name with no
 * address. The typed getters wrap GetService, and only the currency getter adds an AOP wrapper;
 * CloseService disposes any returned instance that implements IDisposable.
 */
using System;
using System.Runtime.CompilerServices;

using Kingdee.BOS;
using Kingdee.BOS.AOP;

using Kingdee.K3.BD.Contracts.ECC;
using Kingdee.K3.BD.Contracts.FIN;
using Kingdee.K3.BD.Contracts.Mobile;
using Kingdee.K3.BD.Contracts.MFG;
using Kingdee.K3.BD.Contracts.SCM;
using Kingdee.K3.BD.Contracts.CP;

namespace Kingdee.K3.BD.Contracts
{
    /// <summary>
    /// All members are static, so the map and the registration flag are shared by every caller in
    /// the application domain, and a registration added here is visible to all of them after the
    /// first request.
    /// </summary>
    public class ServiceFactory
    {

        #region 成员变量
        /// <summary>
        /// 服务地图，用于存储服务接口到实现类的mapping
        /// </summary>
        public static ServicesContainer _mapServer;

        #region 获取服务实例接口
        /// <summary>
        /// 获取服务实例接口，用于服务接口的实例创建。
        /// </summary>
        /// <typeparam name="T">服务接口类型</typeparam>
        /// <param name="ctx">上下文，如果传入的上下文中的服务地址为空，则不对服务地址进行跳转，即创建本地接口的实例</param>
        /// <returns>服务实例</returns>
        public static T GetService<T>(Context ctx)
        {
            // RegisterService runs under a lock, so a first caller that finds the flag still set
            // while another thread registers waits for the container to be filled.
            if (notRegistered)
            {
                // Registration is lazy, so whichever request comes first in the process builds the
                // complete map, not just the entry it needs.
                RegisterService();
            }
            // The context is dereferenced only after registration has run, so a null ctx still
            // triggers registration and then throws NullReferenceException here; every typed
            // getter in this class passes through this call.
            return _mapServer.GetService<T>(typeof(T), ctx.ServerUrl);
        }
        /// <summary>
        /// 获取服务本地实例接口，用于服务接口的实例创建。
        /// </summary>
        /// <typeparam name="T">服务接口类型</typeparam>
        /// <returns>服务本地实例</returns>
        public static T GetLocalService<T>()
        {
            // Like GetService, this checks the flag, which is cleared only once the container is
            // filled.
            if (notRegistered)
            {
                // Going through the same RegisterService as GetService means the map has identical
                // contents whichever entry point runs first.
                RegisterService();
            }

            // The key is the assembly-qualified name string rather than the Type, and the empty
            // address means no redirect.
            return _mapServer.GetService<T>(typeof(T).AssemblyQualifiedName, "");
        }
        /// <summary>
        /// 释放服务接口
        /// </summary>
        /// <param name="service">需要释放的服务接口实例</param>
        public static void CloseService(object service)
        {
            // The as cast yields null both for a null argument and for an instance that does not
            // implement IDisposable, so either case falls through without effect.
            var dispose = service as IDisposable;
            if (dispose != null)
            {
                // This method keeps no record of released instances, so each call on the same
                // object invokes Dispose again.
                dispose.Dispose();
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// 服务接口注册，应用在ErpClient中，其它程序调用时必需先启用此方法，
        /// 获取服务接口时先判断此方法是否已经调用，如果未调用则在获取接口时自动调用此方法
        /// </summary>
        private static volatile bool notRegistered = true;
        /// <summary>
        /// Public and callable repeatedly: only the first call creates and fills the container, and
        /// later calls leave it as it is. Each entry maps an interface to
        /// "namespace.Class,Assembly"; the class is located by that string, so a typo or a moved
        /// class surfaces only when that service is requested.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void RegisterService()
        {
            // Checked again inside the lock: a thread that waited while another finished
            // registering sees false here and skips the block, so the filled container is not
            // replaced by an empty new one.
            if (notRegistered)
            {
                // A fresh container is created only while the flag is still set; if any Add below
                // throws, the flag stays set and the next call starts over with a new empty
                // container.
                _mapServer = new ServicesContainer();


                #region 基础资料service
                //公共接口
                _mapServer.Add(typeof(IDepartmentService), "Kingdee.K3.BD.App.Core.DepartmentService,Kingdee.K3.BD.App.Core");//部门
                // Each interface is added exactly once in this method; when adding an entry, check
                // that its interface is not already listed, since a second Add for the same type
                // would depend on how ServicesContainer treats a repeated key.
                _mapServer.Add(typeof(IUnitConvertService), "Kingdee.K3.BD.App.Core.UnitConvertService,Kingdee.K3.BD.App.Core");//单位换算(2010改为公共引用接口)
                _mapServer.Add(typeof(IExchangeRateService), "Kingdee.K3.BD.App.Core.ExchangeRateService,Kingdee.K3.BD.App.Core");//币别汇率
                _mapServer.Add(typeof(IMaterialService), "Kingdee.K3.BD.App.Core.MaterialService,Kingdee.K3.BD.App.Core");//物料档案
                _mapServer.Add(typeof(IStockService), "Kingdee.K3.BD.App.Core.StockService,Kingdee.K3.BD.App.Core");//仓库档案
                _mapServer.Add(typeof(IStaffService), "Kingdee.K3.BD.App.Core.StaffService,Kingdee.K3.BD.App.Core");//职员档案
                _mapServer.Add(typeof(IBDFlexService), "Kingdee.K3.BD.App.Core.BDFlexService,Kingdee.K3.BD.App.Core");//核算项目档案
                _mapServer.Add(typeof(IPaySetConditionService), "Kingdee.K3.BD.App.Core.PaySetConditionService,Kingdee.K3.BD.App.Core");//付款条件
                _mapServer.Add(typeof(ISupplierCustomerService), "Kingdee.K3.BD.App.Core.SupplierCustomerService,Kingdee.K3.BD.App.Core");//往来单位（供应商、客户）
                // The class named in each string must implement the interface on the left, because
                // the instance is handed back typed as that interface.
                _mapServer.Add(typeof(IAccountService), "Kingdee.K3.BD.App.Core.AccountService,Kingdee.K3.BD.App.Core");//会计科目
                _mapServer.Add(typeof(IUserInfoPageService), "Kingdee.K3.BD.App.Core.UserInfoPageService,Kingdee.K3.BD.App.Core");//用户信息录入页面
                _mapServer.Add(typeof(ITaxManagementService), "Kingdee.K3.BD.App.Core.TaxManagementService,Kingdee.K3.BD.App.Core");//税务档案
                _mapServer.Add(typeof(IAcctPolicyService), "Kingdee.K3.BD.App.Core.AcctPolicyService,Kingdee.K3.BD.App.Core");//核算体系service
                _mapServer.Add(typeof(IBDPostService), "Kingdee.K3.BD.App.Core.BDPostService,Kingdee.K3.BD.App.Core");//岗位档案

                // MFG模块服务引用配置
                _mapServer.Add(typeof(IMFGServiceForSCM), "Kingdee.K3.MFG.App.MFGServiceImplForSCM,Kingdee.K3.MFG.App");

                // FIN模块服务引用配置
                _mapServer.Add(typeof(IMFGServiceForFIN), "Kingdee.K3.MFG.App.MFGServiceImplForFIN,Kingdee.K3.MFG.App");

                // MFG模块服务引用配置
                _mapServer.Add(typeof(IFINServiceForCommon), "Kingdee.K3.FIN.App.Core.FINServiceForCommon,Kingdee.K3.FIN.App.Core");
                // MFG 制造服务引用配置
                _mapServer.Add(typeof(IMFGServiceForBD), "Kingdee.K3.MFG.App.MFGServiceImplForBD,Kingdee.K3.MFG.App");
                // The four MFG-facing contracts registered around here (for SCM, FIN, BD and WMS)
                // all point into the same Kingdee.K3.MFG.App assembly.
                _mapServer.Add(typeof(IMFGServiceForWMS), "Kingdee.K3.MFG.App.MFGServiceImplForWMS,Kingdee.K3.MFG.App");

                // AI模块服务引用配置
                _mapServer.Add(typeof(IFINServiceForAI), "Kingdee.K3.FIN.Mobile.App.Core.FINServiceForAI,Kingdee.K3.FIN.Mobile.App.Core");

                // SCM模块服务引用配置
                _mapServer.Add(typeof(IFINServiceForSCM), "Kingdee.K3.FIN.HS.App.Core.FINServiceForSCM,Kingdee.K3.FIN.HS.App.Core");
                // The implementing class sits in a nested ForOtherSystemService namespace and is
                // not named after its interface, so searching for a class named like the interface
                // will not find it.
                _mapServer.Add(typeof(ICBServiceForSCM), "Kingdee.K3.FIN.CB.App.Core.ForOtherSystemService.OutSrcMoSupplierAlter,Kingdee.K3.FIN.CB.App.Core");
                // Unlike the FIN contract for SCM, which points into the HS assembly, this one
                // points into the CB assembly.
                _mapServer.Add(typeof(IFINServiceForMFG), "Kingdee.K3.FIN.CB.App.Core.FINServiceForMFG,Kingdee.K3.FIN.CB.App.Core");
                _mapServer.Add(typeof(ISCMServiceForFIN), "Kingdee.K3.SCM.App.Core.SCMServiceForFIN,Kingdee.K3.SCM.App.Core");
                // The class name differs from the interface name; the string, not the interface
                // name, is what locates IOSInterfaceService in the IOS core assembly.
                _mapServer.Add(typeof(IIOSServiceForOther), "Kingdee.K3.SCM.App.IOS.Core.IOSInterfaceService,Kingdee.K3.SCM.App.IOS.Core");
                _mapServer.Add(typeof(ISCMServiceForMFG), "Kingdee.K3.SCM.App.Core.SCMServiceForMFG,Kingdee.K3.SCM.App.Core");

                // BD 基础模块服务引用配置
                _mapServer.Add(typeof(ISCMServiceForBD), "Kingdee.K3.SCM.App.Core.SCMServiceForBD,Kingdee.K3.SCM.App.Core");
                // Although the interface carries the SCM prefix, its implementation is
                // SupplyMarketService in the BD core assembly, not in an SCM assembly.
                _mapServer.Add(typeof(ISCMSupplyServiceForBD), "Kingdee.K3.BD.App.Core.SupplyMarketService,Kingdee.K3.BD.App.Core");

                // This SCM-for-BBC entry is separate from the BBC-for-SCM entry further down,
                // which points the other way into the SCM CP core assembly.
                _mapServer.Add(typeof(ISCMServiceForBBC), "Kingdee.K3.SCM.App.Core.SCMServiceForBBC,Kingdee.K3.SCM.App.Core");
                // The credit service lives in its own Credit.Core assembly, so that assembly has
                // to be deployed for this entry to be usable.
                _mapServer.Add(typeof(ISCMCREServiceForBD), "Kingdee.K3.SCM.App.Credit.Core.SCMCREServiceForBD,Kingdee.K3.SCM.App.Credit.Core");
                // ICPService is implemented in BD core, whereas ICPServiceForECC, registered
                // further down, points into the SCM CP core assembly.
                _mapServer.Add(typeof(ICPService), "Kingdee.K3.BD.App.Core.CPService,Kingdee.K3.BD.App.Core");

                // HR模块服务引用配置
                _mapServer.Add(typeof(IPersonService), "Kingdee.K3.BD.App.Core.PersonService,Kingdee.K3.BD.App.Core");

                // SE模块服务引用配置
                _mapServer.Add(typeof(IExpenseService), "Kingdee.K3.BD.App.Core.ExpenseService,Kingdee.K3.BD.App.Core");

                // 数量辅助单位服务引用配置
                _mapServer.Add(typeof(IAuxService), "Kingdee.K3.BD.App.Core.AuxService,Kingdee.K3.BD.App.Core");

                // 报表科目服务引用配置
                _mapServer.Add(typeof(IRptItemService), "Kingdee.K3.BD.App.Core.RptItemService,Kingdee.K3.BD.App.Core");

                // 公共服务
                _mapServer.Add(typeof(IBDCommonService), "Kingdee.K3.BD.App.Core.BDCommonService,Kingdee.K3.BD.App.Core");
                // Registered alongside the common BD service; both implementations come from the
                // BD core assembly.
                _mapServer.Add(typeof(ISerialService), "Kingdee.K3.BD.App.Core.SerialService,Kingdee.K3.BD.App.Core");

                //付款（收款）条件
                _mapServer.Add(typeof(IRecPayConditionService), "Kingdee.K3.BD.App.Core.RecPayConditionService,Kingdee.K3.BD.App.Core");

                //移动条码解析
                _mapServer.Add(typeof(IMobileExplainBarCode), "Kingdee.K3.BD.App.Core.MobileExplainBarCodeService,Kingdee.K3.BD.App.Core");

                //阿里
                _mapServer.Add(typeof(IAliService), "Kingdee.K3.BD.App.Core.AliService,Kingdee.K3.BD.App.Core");

                //微服务-物料模板相关业务
                _mapServer.Add(typeof(IMaterialTemplateService), "Kingdee.K3.BD.App.Core.MaterialTemplateService,Kingdee.K3.BD.App.Core");

                // 物料扩展信息编辑
                _mapServer.Add(typeof(IMaterialExtService), "Kingdee.K3.BD.App.Core.MaterialExt.MaterialExtService,Kingdee.K3.BD.App.Core");

                //币别
                _mapServer.Add(typeof(ICurrencyService), "Kingdee.K3.BD.App.Core.CurrencyService,Kingdee.K3.BD.App.Core");

                //现金流量项目
                _mapServer.Add(typeof(ICashflowService), "Kingdee.K3.BD.App.Core.CashflowService,Kingdee.K3.BD.App.Core");

                //金额单位
                _mapServer.Add(typeof(IAmountUnitService), "Kingdee.K3.BD.App.Core.AmountUnitService,Kingdee.K3.BD.App.Core");

                // 物料图片更换存储类型
                _mapServer.Add(typeof(IMaterialImgChangeStorageService), "Kingdee.K3.BD.App.Core.MaterialImage.MaterialImgChangeStorageService,Kingdee.K3.BD.App.Core");

                // 物料图片服务
                _mapServer.Add(typeof(IMaterialImageService), "Kingdee.K3.BD.App.Core.MaterialImage.MaterialImageService,Kingdee.K3.BD.App.Core");
                #endregion

                //ECC
                _mapServer.Add(typeof(IECCServiceForWMS), "Kingdee.K3.ECM.App.ECC.Core.ECCServiceImplForWMS,Kingdee.K3.ECM.App.ECC.Core");
                // Both ECC contracts point into the ECM ECC core assembly, while the BBC entry
                // that follows points into SCM CP core.
                _mapServer.Add(typeof(IECCServiceForSCM), "Kingdee.K3.ECM.App.ECC.Core.ECCServiceImplForSCM,Kingdee.K3.ECM.App.ECC.Core");
                _mapServer.Add(typeof(IBBCServiceForSCM), "Kingdee.K3.SCM.App.CP.Core.BBCServiceForSCM,Kingdee.K3.SCM.App.CP.Core");

                // The two split-table services registered first come from FIN core, while the
                // update service after them comes from BD core.
                _mapServer.Add(typeof(IFINSplitTableService), "Kingdee.K3.FIN.App.Core.FINSplitTableService,Kingdee.K3.FIN.App.Core");
                _mapServer.Add(typeof(ISplitTableCommonService), "Kingdee.K3.FIN.App.Core.SplitTableCommonService,Kingdee.K3.FIN.App.Core");
                // The interface name is spelled ISplitTableUpDateService, so look it up under that
                // exact spelling.
                _mapServer.Add(typeof(ISplitTableUpDateService), "Kingdee.K3.BD.App.Core.SplitTableUpDateService,Kingdee.K3.BD.App.Core");

                //采购申请单状态变更服务
                _mapServer.Add(typeof(ICPServiceForECC), "Kingdee.K3.SCM.App.CP.Core.CPServiceForECC,Kingdee.K3.SCM.App.CP.Core");
                // Like every other entry, this one points at a class in an ECM core assembly named
                // by string.
                _mapServer.Add(typeof(IKuaiDi100Service), "Kingdee.K3.ECM.App.Core.KuaiDi100Service,Kingdee.K3.ECM.App.Core");

                // The BD-facing mobile contracts, for invoices and risk monitoring as well, all
                // point into Kingdee.K3.Mobile.App.Core, and only the SCM one uses the separate
                // Mobile.SCM assembly.
                _mapServer.Add(typeof(IMobileServiceForBD), "Kingdee.K3.Mobile.App.Core.MobileServiceForBD,Kingdee.K3.Mobile.App.Core");
                _mapServer.Add(typeof(IMobileServiceForSCM), "Kingdee.K3.Mobile.SCM.App.Core.MobileServiceForSCM,Kingdee.K3.Mobile.SCM.App.Core");
                _mapServer.Add(typeof(IMobileInvoiceServiceForBD), "Kingdee.K3.Mobile.App.Core.MobileInvoiceServiceForBD,Kingdee.K3.Mobile.App.Core");
                _mapServer.Add(typeof(IMobileRiskMonitorServiceForBD), "Kingdee.K3.Mobile.App.Core.MobileRiskMonitorServiceForBD,Kingdee.K3.Mobile.App.Core");

                // The interface name and the class name are spelled differently, so both spellings
                // must be kept as they stand for the lookup to match.
                _mapServer.Add(typeof(IBudgetQueyServiceForBD), "Kingdee.K3.FIN.BM.App.Core.BudgetQueryServiceForBD,Kingdee.K3.FIN.BM.App.Core");

                // The GY registration has a typed getter at the end of this class, while the ZHJ
                // entry below has none and is reached only through GetService.
                _mapServer.Add(typeof(IGYService), "Kingdee.K3.BD.App.Core.GYService,Kingdee.K3.BD.App.Core");

                // No typed getter exists for this contract, so callers request it with GetService
                // of IZHJService.
                _mapServer.Add(typeof(IZHJService), "Kingdee.K3.BD.App.Core.ZHJService,Kingdee.K3.BD.App.Core");

                // The implementation sits in a nested CloudService namespace inside BD core, which
                // the string has to include.
                _mapServer.Add(typeof(ICloudServiceService), "Kingdee.K3.BD.App.Core.CloudService.CloudServiceService,Kingdee.K3.BD.App.Core");
                // No typed getter exists for this contract in this class; callers obtain it with
                // GetService of IAccountBalanceService and the current context.
                _mapServer.Add(typeof(IAccountBalanceService), "Kingdee.K3.BD.App.Core.AccountBalanceService,Kingdee.K3.BD.App.Core");
                // The quick-start contract for setting module start dates is likewise reached only
                // through GetService, and it is implemented by a class of the same base name in BD
                // core.
                _mapServer.Add(typeof(IAccountQuickStartService), "Kingdee.K3.BD.App.Core.AccountQuickStartService,Kingdee.K3.BD.App.Core");
                _mapServer.Add(typeof(IIdsLicenseInfoService), "Kingdee.K3.BD.App.Core.IdsLicenseInfoService,Kingdee.K3.BD.App.Core");

                // New entries belong inside this if block; an Add placed after the block would run
                // again on every explicit RegisterService call.
                _mapServer.Add(typeof(IBDEmpInfoService), "Kingdee.K3.BD.App.Core.BDEmpInfoService,Kingdee.K3.BD.App.Core");
            }
            // The volatile flag is cleared only after every Add has run, so a caller that sees
            // false and skips registration finds the complete map.
            notRegistered = false;
        }

        #region 基础资料service

        /// <summary>
        /// 取得币别服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static ICurrencyService GetCurrencyService(Context ctx)
        {
            // At this point the object is the plain instance from the container, the same as any
            // other getter returns.
            ICurrencyService result = GetService<ICurrencyService>(ctx);

            // The AOP extension from Kingdee.BOS.AOP is given the interface type, and its result
            // replaces the plain reference, so the caller never receives the unwrapped instance.
            result = result.AOP<ICurrencyService>(typeof(ICurrencyService));

            // The caller gets the wrapper, so CloseService disposes it only if the wrapper itself
            // implements IDisposable.
            return result;
        }

        /// <summary>
        /// 取得会计科目服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IAccountService GetAccountService(Context ctx)
        {
            // This and the other typed getters apart from the currency one return the container's
            // instance unchanged, with no AOP wrapper.
            return GetService<IAccountService>(ctx);
        }

        /// <summary>
        /// 取得部门服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IDepartmentService GetDepartmentService(Context ctx)
        {
            // Registration is triggered here too if nothing has been requested yet, because each
            // getter goes through GetService.
            return GetService<IDepartmentService>(ctx);
        }

        /// <summary>
        /// 取得单位换算服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IUnitConvertService GetUnitConvertService(Context ctx)
        {
            return GetService<IUnitConvertService>(ctx);
        }

        /// <summary>
        /// 取得汇率服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IExchangeRateService GetExchangeRateService(Context ctx)
        {
            return GetService<IExchangeRateService>(ctx);
        }

        /// <summary>
        /// 取得物料档案服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IMaterialService GetMaterialService(Context ctx)
        {
            return GetService<IMaterialService>(ctx);
        }

        /// <summary>
        /// 取得仓库档案服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IStockService GetStockService(Context ctx)
        {
            return GetService<IStockService>(ctx);
        }

        /// <summary>
        /// 取得职员档案服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IStaffService GetStaffService(Context ctx)
        {
            return GetService<IStaffService>(ctx);
        }



        /// <summary>
        /// 取得核算项目档案服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IBDFlexService GetFlexService(Context ctx)
        {
            // The getter drops the BD prefix from its name but returns IBDFlexService, registered
            // against BDFlexService in BD core.
            return GetService<IBDFlexService>(ctx);
        }

        /// <summary>
        /// 取得付款条件服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IPaySetConditionService GetPaySetConditionService(Context ctx)
        {
            return GetService<IPaySetConditionService>(ctx);
        }

        /// <summary>
        /// 获取税务档案服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static ITaxManagementService GetTaxManagementService(Context ctx)
        {
            return GetService<ITaxManagementService>(ctx);
        }

        /// <summary>
        /// 取得岗位档案服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IBDPostService GetBDPostService(Context ctx)
        {
            // The last getter of the base-data group; the remaining base-data contracts, such as
            // customers or accounting policy, have no typed getter here.
            return GetService<IBDPostService>(ctx);
        }
        #endregion

        #region 业务域

        /// <summary>
        /// 取得业务域  制造服务（供应链用）
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IMFGServiceForSCM GetMFGServiceForSCM(Context ctx)
        {
            // Returns the MFG-for-SCM contract, whose implementation is located in the
            // Kingdee.K3.MFG.App assembly.
            return GetService<IMFGServiceForSCM>(ctx);
        }

        /// <summary>
        /// 取得业务域  供应链服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static ISCMServiceForFIN GetSCMServiceForFIN(Context ctx)
        {
            // The implementation is SCMServiceForFIN in SCM core, so the SCM assemblies must be
            // present for this getter to be usable.
            return GetService<ISCMServiceForFIN>(ctx);
        }

        /// <summary>
        /// 供应链服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IIOSServiceForOther GetIOSServiceForOther(Context ctx)
        {
            // Returns the contract backed by IOSInterfaceService, whose class name differs from
            // the interface name.
            return GetService<IIOSServiceForOther>(ctx);
        }

        /// <summary>
        /// 供应链服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static ISCMServiceForBD GetSCMServiceForBD(Context ctx)
        {
            return GetService<ISCMServiceForBD>(ctx);
        }

        /// <summary>
        /// 供应链服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static ISCMSupplyServiceForBD GetSCMSupplyServiceForBD(Context ctx)
        {
            // Despite its SCM name, this contract is backed by the BD core class
            // SupplyMarketService.
            return GetService<ISCMSupplyServiceForBD>(ctx);
        }

        #endregion

        /// <summary>
        /// 取得付款（收款）条件服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IRecPayConditionService GetRecPayConditionService(Context ctx)
        {
            // This getter returns the receive-and-pay condition contract, which is registered
            // separately from the pay-set condition one returned further up.
            return GetService<IRecPayConditionService>(ctx);
        }



        /// <summary>
        /// 取得阿里服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IAliService GetAliService(Context ctx)
        {
            // Like the getters around it, this does no work of its own beyond looking the contract
            // up by type and server address.
            return GetService<IAliService>(ctx);
        }

        /// <summary>
        /// 取得物料模板服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IMaterialTemplateService GetMaterialTemplateService(Context ctx)
        {
            // The material template contract is registered in the base-data block, so it is
            // available as soon as registration has run.
            return GetService<IMaterialTemplateService>(ctx);
        }

        /// <summary>
        /// 取得物料图片修改存储类型服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IMaterialImgChangeStorageService GetMaterialImgChangeStorageService(Context ctx)
        {
            // The storage-change contract and the image contract returned next are registered
            // against two different classes in the MaterialImage namespace.
            return GetService<IMaterialImgChangeStorageService>(ctx);
        }

        public static IMaterialImageService GetMaterialImageService(Context ctx)
        {
            // This getter has no summary comment but behaves like the others, returning the
            // container's instance for IMaterialImageService.
            return GetService<IMaterialImageService>(ctx);
        }

        /// <summary>
        /// 取得移动基础资料服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IMobileServiceForBD GetMobileServiceForBD(Context ctx)
        {
            // Returns the BD-facing mobile contract from the Mobile.App.Core assembly.
            return GetService<IMobileServiceForBD>(ctx);
        }

        /// <summary>
        /// 取得移动供应链服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IMobileServiceForSCM GetMobileServiceForSCM(Context ctx)
        {
            // The SCM-facing mobile contract is the one registered against the separate
            // Mobile.SCM.App.Core assembly.
            return GetService<IMobileServiceForSCM>(ctx);
        }
        /// <summary>
        /// 获取移动增值税发票服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IMobileInvoiceServiceForBD GetMobileInvoiceServiceForBD(Context ctx)
        {
            return GetService<IMobileInvoiceServiceForBD>(ctx);
        }

        /// <summary>
        /// 获取移动风险监控服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IMobileRiskMonitorServiceForBD GetMobileRiskMonitorServiceForBD(Context ctx)
        {
            return GetService<IMobileRiskMonitorServiceForBD>(ctx);
        }

        /// <summary>
        /// 获取预算查询服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IBudgetQueyServiceForBD GetBudgetQueyServiceForBD(Context ctx)
        {
            // The getter keeps the interface's own spelling in its name, so it matches the
            // registration key.
            return GetService<IBudgetQueyServiceForBD>(ctx);
        }

        /// <summary>
        /// 取得GY服务
        /// </summary>
        /// <param name="ctx"></param>
        /// <returns></returns>
        public static IGYService GetGYService(Context ctx)
        {
            // The GY contract is registered against GYService in BD core.
            return GetService<IGYService>(ctx);
        }

        public static IBBCServiceForSCM GetBBCServiceForSCM(Context ctx)
        {
            // Has no summary comment; it returns the BBC-for-SCM contract registered against a
            // class in the SCM CP core assembly.
            return GetService<IBBCServiceForSCM>(ctx);
        }
    }
}
