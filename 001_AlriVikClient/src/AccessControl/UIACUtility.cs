/*
 * Applies the logged-in user's function rights to a UI object by setting its AC properties. Two
 * static caches are built from the lists assigned to FunctionList and Role_FunctionList: functions
 * grouped by module name, and role entries indexed by module name and then function name.
 * Permission strips the Frm prefix from the object's class name, finds that module's functions,
 * and sets each matching bool property from the role's Enable flag. Both lists must therefore be
 * assigned before forms are checked.
 */
using System;
using System.Collections.Generic;
using AlriVik.Model;
using AlriVik.Model.Enums;
using System.Reflection;
using AlriVik.Client.BaseUI;
using AlriVik.Client.Utility;
using AlriVik.RestWrapper;

namespace AlriVik.Client.AccessControl
{
    public class UIACUtility
    {
        private static readonly string UIPrefix = "Frm";
        private static readonly string FunPrefix = "AC";
        /// <summary>
        /// Both caches are rebuilt whenever FunctionList or Role_FunctionList is set, so a user who
        /// logs in after another (lock, switch user) gets only their own rights.
        /// </summary>
        static Dictionary<string, List<SYS_Functions>> dicFunctions = new Dictionary<string, List<SYS_Functions>>();
        
        /// <summary>
        /// Keyed by module name and then function name. A later entry with the same pair overwrites
        /// an earlier one, and entries that are null or have an empty module name are dropped.
        /// </summary>
        static Dictionary<string, Dictionary<string, SYS_Role_Function>> dicPermission = new Dictionary<string, Dictionary<string, SYS_Role_Function>>();
        
        private static List<SYS_Functions> _FunctionList;

        /// <summary>
        /// 系统功能列表
        /// </summary>
        public static List<SYS_Functions> FunctionList
        {
            get { return _FunctionList; }
            set
            {
                _FunctionList = value;
                dicFunctions.Clear();
                if (value != null)
                {
                    foreach (SYS_Functions fun in _FunctionList)
                    {
                        if (!dicFunctions.ContainsKey(fun.ModuleName))
                        {
                            dicFunctions[fun.ModuleName] = new List<SYS_Functions>();
                        }
                        dicFunctions[fun.ModuleName].Add(fun);
                    }
                }

            }
        }

        private static List<SYS_Role_Function> _Role_FunctionList;
        /// <summary>
        /// 用户权限
        /// </summary>
        public static List<SYS_Role_Function> Role_FunctionList
        {
            get { return _Role_FunctionList; }
            set
            {
                _Role_FunctionList = value;
                dicPermission.Clear();
                if (value != null)
                {
                    foreach (SYS_Role_Function po in _Role_FunctionList)
                    {
                        if (po != null && !string.IsNullOrEmpty(po.ModuleName))
                        {
                            if (!dicPermission.ContainsKey(po.ModuleName))
                            {
                                dicPermission[po.ModuleName] = new Dictionary<string, SYS_Role_Function>();
                            }
                            dicPermission[po.ModuleName][po.FunctionName] = po;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Returns false only when the object is a decorated module with no functions registered
        /// under its name; every other path returns true. Admins, a missing login or a null object
        /// skip the checks and leave properties untouched. A function with no role entry, or whose
        /// Enable is null, gets false. For example, FrmOrder with function ACSave and a role entry
        /// with Enable true sets ACSave to true.
        /// </summary>
        public static bool Permission(object objUI)
        {
            if (Constant.LoginUser != null && Constant.LoginUser.IsAdmin != true && objUI != null)
            {
                Type t = objUI.GetType();
                object[] att = t.GetCustomAttributes(typeof(UIACModuleAttribute), false);
                bool isModule = att != null && att.Length > 0;
                if (!isModule)
                {
                    return true;
                }
                string uiName = t.Name.Substring(UIPrefix.Length);

                if (!dicFunctions.ContainsKey(uiName))
                {
                    return false;
                }
                List<SYS_Functions> list = dicFunctions[uiName];

                foreach (SYS_Functions fun in list)
                {
                    string ACName = fun.FunctionName;
                    // Function names double as property names; a function without a matching
                    // public property is ignored.
                    PropertyInfo pi = t.GetProperty(ACName);
                    if (pi != null)
                    {
                        if (dicPermission.ContainsKey(fun.ModuleName) && dicPermission[fun.ModuleName].ContainsKey(fun.FunctionName))
                        {
                            pi.SetValue(objUI, dicPermission[fun.ModuleName][fun.FunctionName].Enable ?? false, null);
                        }else{
                            pi.SetValue(objUI, false, null);
                        }
                    }
                }
            }
            return true;
        }
    }
}
