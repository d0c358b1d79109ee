/*
 * Gives the program typed access to bitmaps stored as named entries in this assembly's resources.
 * One ResourceManager, built on first use from the base name BriteTra.ReceiptRes, is kept in a
 * static field and shared by every Bitmap getter. Each getter passes its own literal key to
 * GetObject and casts the result to Bitmap, so nothing is loaded until a property is read. Keys
 * are grouped by a stem with variants such as 鼠标经过, _鼠标经过, _平常状态, _鼠标按下, 鼠标点击 or a trailing 1, and
 * every variant is a separate entry with its own getter.
 */
namespace BriteTra
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// 界面图片资源（强类型资源类）
    /// </summary>
    internal class ReceiptRes
    {
        /// <summary>
        /// Stays null until the ResourceManager getter first runs. After that it holds the single
        /// instance that every Bitmap getter uses, so the base name and assembly are fixed for the
        /// rest of the process.
        /// </summary>
        private static ResourceManager resourceMan;

        /// <summary>
        /// Creates the manager lazily. The first read finds the field null and builds it, and every
        /// later read returns the stored instance. Lookups through it use the current UI culture
        /// and fall back to the neutral resources in this assembly.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    // The base name must equal the embedded resource's manifest name without the
                    // .resources extension. If no resource set by that name exists, the
                    // constructor does not throw; the first GetObject call throws
                    // MissingManifestResourceException instead. typeof(ReceiptRes).Assembly ties
                    // the lookup to the assembly that holds this class.
                    resourceMan = new ResourceManager("BriteTra.ReceiptRes", typeof(ReceiptRes).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Every Bitmap property follows this pattern. The key is a string literal that must match
        /// the resource entry name character for character, and it is independent of the property
        /// name. Renaming a property therefore leaves the lookup unchanged, while editing the
        /// literal changes which entry is fetched.
        /// </summary>
        internal static Bitmap unlock
        {
            // GetObject returns null when no entry has this key, and casting null to Bitmap yields
            // null, so a missing image reaches the caller as null rather than as an exception. If
            // the entry exists but holds something other than a Bitmap, the cast throws
            // InvalidCastException.
            get { return (Bitmap)ResourceManager.GetObject("unlock"); }
        }

        /// <summary>
        /// unlock and unlock1 are two distinct keys. The trailing digit is part of the name, so
        /// each resolves to its own entry and neither falls back to the other.
        /// </summary>
        internal static Bitmap unlock1
        {
            get { return (Bitmap)ResourceManager.GetObject("unlock1"); }
        }

        /// <summary>
        /// This key begins with 中 and is separate from 复制收据_鼠标经过 further down. Reading either
        /// property never returns the other's entry.
        /// </summary>
        internal static Bitmap 中复制收据_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("中复制收据_鼠标经过"); }
        }

        internal static Bitmap 中重复打印_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("中重复打印_鼠标经过"); }
        }

        internal static Bitmap 中重新登陆_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("中重新登陆_鼠标经过"); }
        }

        /// <summary>
        /// Nothing in this class links a base image to its variants. 修改 and 修改鼠标经过 are two
        /// unrelated lookups, so a caller that needs both must read both properties.
        /// </summary>
        internal static Bitmap 修改
        {
            get { return (Bitmap)ResourceManager.GetObject("修改"); }
        }

        /// <summary>
        /// Four keys share the 修改用户密码 stem: plain, 1, _鼠标经过 and 鼠标经过. The underscore is
        /// significant, so 修改用户密码_鼠标经过 and 修改用户密码鼠标经过 are looked up as different entries.
        /// </summary>
        internal static Bitmap 修改用户密码
        {
            get { return (Bitmap)ResourceManager.GetObject("修改用户密码"); }
        }

        internal static Bitmap 修改用户密码1
        {
            get { return (Bitmap)ResourceManager.GetObject("修改用户密码1"); }
        }

        internal static Bitmap 修改用户密码_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("修改用户密码_鼠标经过"); }
        }

        internal static Bitmap 修改用户密码鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("修改用户密码鼠标经过"); }
        }

        /// <summary>
        /// The 修改锁定密码 group has the same four-way split as 修改用户密码, and each of its four keys is
        /// fetched independently through the shared manager.
        /// </summary>
        internal static Bitmap 修改锁定密码
        {
            get { return (Bitmap)ResourceManager.GetObject("修改锁定密码"); }
        }

        internal static Bitmap 修改锁定密码1
        {
            get { return (Bitmap)ResourceManager.GetObject("修改锁定密码1"); }
        }

        internal static Bitmap 修改锁定密码_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("修改锁定密码_鼠标经过"); }
        }

        internal static Bitmap 修改锁定密码鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("修改锁定密码鼠标经过"); }
        }

        internal static Bitmap 修改鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("修改鼠标经过"); }
        }

        internal static Bitmap 免费用户登陆背景
        {
            // This class keeps no cache of its own. Each read calls GetObject again, so code that
            // reads a property repeatedly, for example on every hover, repeats the lookup each
            // time.
            get { return (Bitmap)ResourceManager.GetObject("免费用户登陆背景"); }
        }

        /// <summary>
        /// 关于我们 has plain, 1, _鼠标经过 and 鼠标经过 keys as four separate entries. 帮助中心, 常用摘要, 打印设置 and
        /// the four report stems below use the same layout.
        /// </summary>
        internal static Bitmap 关于我们
        {
            get { return (Bitmap)ResourceManager.GetObject("关于我们"); }
        }

        internal static Bitmap 关于我们1
        {
            get { return (Bitmap)ResourceManager.GetObject("关于我们1"); }
        }

        internal static Bitmap 关于我们_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("关于我们_鼠标经过"); }
        }

        internal static Bitmap 关于我们鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("关于我们鼠标经过"); }
        }

        /// <summary>
        /// 关闭 has two keys: a plain one and one ending in 鼠标经过 with no underscore. 删除, 刷新, 取消, 确定,
        /// 登陆 and 浏览 follow the same two-key form.
        /// </summary>
        internal static Bitmap 关闭
        {
            get { return (Bitmap)ResourceManager.GetObject("关闭"); }
        }

        internal static Bitmap 关闭鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("关闭鼠标经过"); }
        }

        internal static Bitmap 删除
        {
            get { return (Bitmap)ResourceManager.GetObject("删除"); }
        }

        internal static Bitmap 删除鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("删除鼠标经过"); }
        }

        internal static Bitmap 刷新
        {
            get { return (Bitmap)ResourceManager.GetObject("刷新"); }
        }

        internal static Bitmap 刷新鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("刷新鼠标经过"); }
        }

        /// <summary>
        /// 参数管理 has three keys: plain, 鼠标点击 and 鼠标经过. 客户管理, 报表管理 and 收据管理 use the same three, 系统配置
        /// adds a 1 variant, and 导航页 pairs 鼠标点击 with an underscored _鼠标经过.
        /// </summary>
        internal static Bitmap 参数管理
        {
            get { return (Bitmap)ResourceManager.GetObject("参数管理"); }
        }

        internal static Bitmap 参数管理鼠标点击
        {
            get { return (Bitmap)ResourceManager.GetObject("参数管理鼠标点击"); }
        }

        internal static Bitmap 参数管理鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("参数管理鼠标经过"); }
        }

        internal static Bitmap 取消
        {
            get { return (Bitmap)ResourceManager.GetObject("取消"); }
        }

        internal static Bitmap 取消鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("取消鼠标经过"); }
        }

        /// <summary>
        /// Both arrow stems use the underscored hover form, 向上小箭头_鼠标经过 and 向下小箭头_鼠标经过. A lookup
        /// written without the underscore finds no entry and returns null.
        /// </summary>
        internal static Bitmap 向上小箭头
        {
            get { return (Bitmap)ResourceManager.GetObject("向上小箭头"); }
        }

        internal static Bitmap 向上小箭头_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("向上小箭头_鼠标经过"); }
        }

        internal static Bitmap 向下小箭头
        {
            get { return (Bitmap)ResourceManager.GetObject("向下小箭头"); }
        }

        internal static Bitmap 向下小箭头_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("向下小箭头_鼠标经过"); }
        }

        /// <summary>
        /// 复制收据 has six keys: plain, 1, _平常状态, _鼠标按下, _鼠标经过 and 鼠标经过. 复制收据 and 复制收据_平常状态 are
        /// separate entries, so reading the plain property does not return the _平常状态 image.
        /// </summary>
        internal static Bitmap 复制收据
        {
            get { return (Bitmap)ResourceManager.GetObject("复制收据"); }
        }

        internal static Bitmap 复制收据1
        {
            get { return (Bitmap)ResourceManager.GetObject("复制收据1"); }
        }

        internal static Bitmap 复制收据_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("复制收据_平常状态"); }
        }

        internal static Bitmap 复制收据_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("复制收据_鼠标按下"); }
        }

        internal static Bitmap 复制收据_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("复制收据_鼠标经过"); }
        }

        internal static Bitmap 复制收据鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("复制收据鼠标经过"); }
        }

        internal static Bitmap 大渐变背景
        {
            get { return (Bitmap)ResourceManager.GetObject("大渐变背景"); }
        }

        /// <summary>
        /// 客户分组 has plain, 1, _鼠标经过 and 鼠标经过 keys. 客户分组管理1 has a longer stem and is a separate
        /// entry reached only through its full name.
        /// </summary>
        internal static Bitmap 客户分组
        {
            get { return (Bitmap)ResourceManager.GetObject("客户分组"); }
        }

        internal static Bitmap 客户分组1
        {
            get { return (Bitmap)ResourceManager.GetObject("客户分组1"); }
        }

        internal static Bitmap 客户分组_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("客户分组_鼠标经过"); }
        }

        internal static Bitmap 客户分组管理1
        {
            get { return (Bitmap)ResourceManager.GetObject("客户分组管理1"); }
        }

        internal static Bitmap 客户分组鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("客户分组鼠标经过"); }
        }

        /// <summary>
        /// 客户列表 and the report stems 客户明细报表 and 客户汇总报表 each carry the four keys plain, 1, _鼠标经过 and
        /// 鼠标经过, and each is a separate lookup.
        /// </summary>
        internal static Bitmap 客户列表
        {
            get { return (Bitmap)ResourceManager.GetObject("客户列表"); }
        }

        internal static Bitmap 客户列表1
        {
            get { return (Bitmap)ResourceManager.GetObject("客户列表1"); }
        }

        internal static Bitmap 客户列表_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("客户列表_鼠标经过"); }
        }

        internal static Bitmap 客户列表鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("客户列表鼠标经过"); }
        }

        internal static Bitmap 客户明细报表
        {
            get { return (Bitmap)ResourceManager.GetObject("客户明细报表"); }
        }

        internal static Bitmap 客户明细报表1
        {
            get { return (Bitmap)ResourceManager.GetObject("客户明细报表1"); }
        }

        internal static Bitmap 客户明细报表_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("客户明细报表_鼠标经过"); }
        }

        internal static Bitmap 客户明细报表鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("客户明细报表鼠标经过"); }
        }

        internal static Bitmap 客户汇总报表
        {
            get { return (Bitmap)ResourceManager.GetObject("客户汇总报表"); }
        }

        internal static Bitmap 客户汇总报表1
        {
            get { return (Bitmap)ResourceManager.GetObject("客户汇总报表1"); }
        }

        internal static Bitmap 客户汇总报表_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("客户汇总报表_鼠标经过"); }
        }

        internal static Bitmap 客户汇总报表鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("客户汇总报表鼠标经过"); }
        }

        internal static Bitmap 客户管理
        {
            get { return (Bitmap)ResourceManager.GetObject("客户管理"); }
        }

        internal static Bitmap 客户管理鼠标点击
        {
            get { return (Bitmap)ResourceManager.GetObject("客户管理鼠标点击"); }
        }

        internal static Bitmap 客户管理鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("客户管理鼠标经过"); }
        }

        /// <summary>
        /// 密码 comes as three underscored keys: _平常状态, _鼠标按下 and _鼠标经过. 帮助, 摘要, 新建, 计算器, 记事本, 退出 and
        /// 锁定 use the same three suffixes.
        /// </summary>
        internal static Bitmap 密码_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("密码_平常状态"); }
        }

        internal static Bitmap 密码_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("密码_鼠标按下"); }
        }

        internal static Bitmap 密码_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("密码_鼠标经过"); }
        }

        /// <summary>
        /// 导入客户 and 导入用户_鼠标经过 have different stems in their keys. Each is referenced by its own
        /// full name, and the class does not derive one from the other.
        /// </summary>
        internal static Bitmap 导入客户
        {
            get { return (Bitmap)ResourceManager.GetObject("导入客户"); }
        }

        internal static Bitmap 导入用户_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("导入用户_鼠标经过"); }
        }

        internal static Bitmap 导航页
        {
            get { return (Bitmap)ResourceManager.GetObject("导航页"); }
        }

        internal static Bitmap 导航页_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("导航页_鼠标经过"); }
        }

        internal static Bitmap 导航页鼠标点击
        {
            get { return (Bitmap)ResourceManager.GetObject("导航页鼠标点击"); }
        }

        /// <summary>
        /// 小背景图 and 大渐变背景 are single entries with no variants. 左侧栏背景 and 左侧栏鼠标经过背景 are two separate
        /// keys.
        /// </summary>
        internal static Bitmap 小背景图
        {
            get { return (Bitmap)ResourceManager.GetObject("小背景图"); }
        }

        internal static Bitmap 左侧栏背景
        {
            get { return (Bitmap)ResourceManager.GetObject("左侧栏背景"); }
        }

        internal static Bitmap 左侧栏鼠标经过背景
        {
            get { return (Bitmap)ResourceManager.GetObject("左侧栏鼠标经过背景"); }
        }

        /// <summary>
        /// 左侧重复打印鼠标经过 is its own key. It is unrelated to 重复打印鼠标经过 and 中重复打印_鼠标经过, so three
        /// different entries are fetched for these three names.
        /// </summary>
        internal static Bitmap 左侧重复打印鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("左侧重复打印鼠标经过"); }
        }

        internal static Bitmap 帮助_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("帮助_平常状态"); }
        }

        internal static Bitmap 帮助_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("帮助_鼠标按下"); }
        }

        internal static Bitmap 帮助_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("帮助_鼠标经过"); }
        }

        internal static Bitmap 帮助中心
        {
            get { return (Bitmap)ResourceManager.GetObject("帮助中心"); }
        }

        internal static Bitmap 帮助中心1
        {
            get { return (Bitmap)ResourceManager.GetObject("帮助中心1"); }
        }

        internal static Bitmap 帮助中心_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("帮助中心_鼠标经过"); }
        }

        internal static Bitmap 帮助中心鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("帮助中心鼠标经过"); }
        }

        internal static Bitmap 常用摘要
        {
            get { return (Bitmap)ResourceManager.GetObject("常用摘要"); }
        }

        internal static Bitmap 常用摘要1
        {
            get { return (Bitmap)ResourceManager.GetObject("常用摘要1"); }
        }

        internal static Bitmap 常用摘要_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("常用摘要_鼠标经过"); }
        }

        internal static Bitmap 常用摘要鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("常用摘要鼠标经过"); }
        }

        internal static Bitmap 打印设置
        {
            get { return (Bitmap)ResourceManager.GetObject("打印设置"); }
        }

        internal static Bitmap 打印设置1
        {
            get { return (Bitmap)ResourceManager.GetObject("打印设置1"); }
        }

        internal static Bitmap 打印设置_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("打印设置_鼠标经过"); }
        }

        internal static Bitmap 打印设置鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("打印设置鼠标经过"); }
        }

        internal static Bitmap 报表管理
        {
            get { return (Bitmap)ResourceManager.GetObject("报表管理"); }
        }

        internal static Bitmap 报表管理鼠标点击
        {
            get { return (Bitmap)ResourceManager.GetObject("报表管理鼠标点击"); }
        }

        internal static Bitmap 报表管理鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("报表管理鼠标经过"); }
        }

        internal static Bitmap 摘要_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("摘要_平常状态"); }
        }

        internal static Bitmap 摘要_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("摘要_鼠标按下"); }
        }

        internal static Bitmap 摘要_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("摘要_鼠标经过"); }
        }

        /// <summary>
        /// The 操作栏_ keys have an underscore after 操作栏 and none before 鼠标经过, as in 操作栏_参数管理鼠标经过.
        /// They are distinct from 参数管理鼠标经过, which lacks the 操作栏_ prefix.
        /// </summary>
        internal static Bitmap 操作栏_参数管理
        {
            get { return (Bitmap)ResourceManager.GetObject("操作栏_参数管理"); }
        }

        internal static Bitmap 操作栏_参数管理鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("操作栏_参数管理鼠标经过"); }
        }

        internal static Bitmap 操作栏_报表管理
        {
            get { return (Bitmap)ResourceManager.GetObject("操作栏_报表管理"); }
        }

        internal static Bitmap 操作栏_报表管理鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("操作栏_报表管理鼠标经过"); }
        }

        internal static Bitmap 操作栏_收据管理
        {
            get { return (Bitmap)ResourceManager.GetObject("操作栏_收据管理"); }
        }

        internal static Bitmap 操作栏_收据管理鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("操作栏_收据管理鼠标经过"); }
        }

        internal static Bitmap 操作栏_系统配置
        {
            get { return (Bitmap)ResourceManager.GetObject("操作栏_系统配置"); }
        }

        internal static Bitmap 操作栏_系统配置鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("操作栏_系统配置鼠标经过"); }
        }

        /// <summary>
        /// 收据明细报表 and 收据汇总报表 repeat the four-key report layout. The 1 variant and both hover forms
        /// resolve to separate entries.
        /// </summary>
        internal static Bitmap 收据明细报表
        {
            get { return (Bitmap)ResourceManager.GetObject("收据明细报表"); }
        }

        internal static Bitmap 收据明细报表1
        {
            get { return (Bitmap)ResourceManager.GetObject("收据明细报表1"); }
        }

        internal static Bitmap 收据明细报表_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("收据明细报表_鼠标经过"); }
        }

        internal static Bitmap 收据明细报表鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("收据明细报表鼠标经过"); }
        }

        internal static Bitmap 收据汇总报表
        {
            get { return (Bitmap)ResourceManager.GetObject("收据汇总报表"); }
        }

        internal static Bitmap 收据汇总报表1
        {
            get { return (Bitmap)ResourceManager.GetObject("收据汇总报表1"); }
        }

        internal static Bitmap 收据汇总报表_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("收据汇总报表_鼠标经过"); }
        }

        internal static Bitmap 收据汇总报表鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("收据汇总报表鼠标经过"); }
        }

        internal static Bitmap 收据管理
        {
            get { return (Bitmap)ResourceManager.GetObject("收据管理"); }
        }

        internal static Bitmap 收据管理鼠标点击
        {
            get { return (Bitmap)ResourceManager.GetObject("收据管理鼠标点击"); }
        }

        internal static Bitmap 收据管理鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("收据管理鼠标经过"); }
        }

        /// <summary>
        /// 新增下一级 and 新增同一级 each have a plain key and a 鼠标经过 key without an underscore.
        /// </summary>
        internal static Bitmap 新增下一级
        {
            get { return (Bitmap)ResourceManager.GetObject("新增下一级"); }
        }

        internal static Bitmap 新增下一级鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("新增下一级鼠标经过"); }
        }

        internal static Bitmap 新增同一级
        {
            get { return (Bitmap)ResourceManager.GetObject("新增同一级"); }
        }

        internal static Bitmap 新增同一级鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("新增同一级鼠标经过"); }
        }

        /// <summary>
        /// 新增客户 and 新增收据 use the four-key layout (plain, 1, _鼠标经过, 鼠标经过), as do 查询收据 and 退票 further
        /// down.
        /// </summary>
        internal static Bitmap 新增客户
        {
            get { return (Bitmap)ResourceManager.GetObject("新增客户"); }
        }

        internal static Bitmap 新增客户1
        {
            get { return (Bitmap)ResourceManager.GetObject("新增客户1"); }
        }

        internal static Bitmap 新增客户_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("新增客户_鼠标经过"); }
        }

        internal static Bitmap 新增客户鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("新增客户鼠标经过"); }
        }

        internal static Bitmap 新增收据
        {
            get { return (Bitmap)ResourceManager.GetObject("新增收据"); }
        }

        internal static Bitmap 新增收据1
        {
            get { return (Bitmap)ResourceManager.GetObject("新增收据1"); }
        }

        internal static Bitmap 新增收据_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("新增收据_鼠标经过"); }
        }

        internal static Bitmap 新增收据鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("新增收据鼠标经过"); }
        }

        internal static Bitmap 新建_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("新建_平常状态"); }
        }

        internal static Bitmap 新建_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("新建_鼠标按下"); }
        }

        internal static Bitmap 新建_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("新建_鼠标经过"); }
        }

        /// <summary>
        /// 查询 has five keys: plain, _平常状态, _鼠标按下, _鼠标经过 and 鼠标经过. The two hover keys are separate
        /// entries, read through different properties.
        /// </summary>
        internal static Bitmap 查询
        {
            get { return (Bitmap)ResourceManager.GetObject("查询"); }
        }

        internal static Bitmap 查询_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("查询_平常状态"); }
        }

        internal static Bitmap 查询_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("查询_鼠标按下"); }
        }

        internal static Bitmap 查询_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("查询_鼠标经过"); }
        }

        internal static Bitmap 查询收据
        {
            get { return (Bitmap)ResourceManager.GetObject("查询收据"); }
        }

        internal static Bitmap 查询收据1
        {
            get { return (Bitmap)ResourceManager.GetObject("查询收据1"); }
        }

        internal static Bitmap 查询收据_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("查询收据_鼠标经过"); }
        }

        internal static Bitmap 查询收据鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("查询收据鼠标经过"); }
        }

        /// <summary>
        /// 查询设置1 is a single key that includes its trailing digit. Looking it up without the 1
        /// finds no entry.
        /// </summary>
        internal static Bitmap 查询设置1
        {
            get { return (Bitmap)ResourceManager.GetObject("查询设置1"); }
        }

        internal static Bitmap 查询鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("查询鼠标经过"); }
        }

        /// <summary>
        /// 注册认证, 联机注册 and 获取认证码 each pair a plain key with a 鼠标经过 key. 联机注册背景 is a separate entry
        /// fetched on its own.
        /// </summary>
        internal static Bitmap 注册认证
        {
            get { return (Bitmap)ResourceManager.GetObject("注册认证"); }
        }

        internal static Bitmap 注册认证鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("注册认证鼠标经过"); }
        }

        internal static Bitmap 浏览
        {
            get { return (Bitmap)ResourceManager.GetObject("浏览"); }
        }

        internal static Bitmap 浏览鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("浏览鼠标经过"); }
        }

        internal static Bitmap 用户登陆背景
        {
            get { return (Bitmap)ResourceManager.GetObject("用户登陆背景"); }
        }

        internal static Bitmap 登陆
        {
            get { return (Bitmap)ResourceManager.GetObject("登陆"); }
        }

        internal static Bitmap 登陆鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("登陆鼠标经过"); }
        }

        internal static Bitmap 确定
        {
            get { return (Bitmap)ResourceManager.GetObject("确定"); }
        }

        internal static Bitmap 确定鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("确定鼠标经过"); }
        }

        /// <summary>
        /// 管理端_客户管理 and its 鼠标经过 variant are separate from the 客户管理 keys. A lookup through one name
        /// never reaches the other's entry.
        /// </summary>
        internal static Bitmap 管理端_客户管理
        {
            get { return (Bitmap)ResourceManager.GetObject("管理端_客户管理"); }
        }

        internal static Bitmap 管理端_客户管理鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("管理端_客户管理鼠标经过"); }
        }

        internal static Bitmap 系统配置
        {
            get { return (Bitmap)ResourceManager.GetObject("系统配置"); }
        }

        internal static Bitmap 系统配置1
        {
            get { return (Bitmap)ResourceManager.GetObject("系统配置1"); }
        }

        internal static Bitmap 系统配置鼠标点击
        {
            get { return (Bitmap)ResourceManager.GetObject("系统配置鼠标点击"); }
        }

        internal static Bitmap 系统配置鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("系统配置鼠标经过"); }
        }

        internal static Bitmap 联机注册
        {
            get { return (Bitmap)ResourceManager.GetObject("联机注册"); }
        }

        internal static Bitmap 联机注册背景
        {
            get { return (Bitmap)ResourceManager.GetObject("联机注册背景"); }
        }

        internal static Bitmap 联机注册鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("联机注册鼠标经过"); }
        }

        internal static Bitmap 获取认证码
        {
            get { return (Bitmap)ResourceManager.GetObject("获取认证码"); }
        }

        internal static Bitmap 获取认证码鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("获取认证码鼠标经过"); }
        }

        internal static Bitmap 计算器_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("计算器_平常状态"); }
        }

        internal static Bitmap 计算器_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("计算器_鼠标按下"); }
        }

        internal static Bitmap 计算器_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("计算器_鼠标经过"); }
        }

        internal static Bitmap 记事本_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("记事本_平常状态"); }
        }

        internal static Bitmap 记事本_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("记事本_鼠标按下"); }
        }

        internal static Bitmap 记事本_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("记事本_鼠标经过"); }
        }

        internal static Bitmap 退出_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("退出_平常状态"); }
        }

        internal static Bitmap 退出_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("退出_鼠标按下"); }
        }

        internal static Bitmap 退出_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("退出_鼠标经过"); }
        }

        internal static Bitmap 退票
        {
            get { return (Bitmap)ResourceManager.GetObject("退票"); }
        }

        internal static Bitmap 退票1
        {
            get { return (Bitmap)ResourceManager.GetObject("退票1"); }
        }

        internal static Bitmap 退票_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("退票_鼠标经过"); }
        }

        internal static Bitmap 退票鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("退票鼠标经过"); }
        }

        /// <summary>
        /// 重复打印 has plain, 1, _平常状态, _鼠标按下 and 鼠标经过 keys. Its hover key has no underscore, while
        /// its state keys do, so each property name must be matched exactly.
        /// </summary>
        internal static Bitmap 重复打印
        {
            get { return (Bitmap)ResourceManager.GetObject("重复打印"); }
        }

        internal static Bitmap 重复打印1
        {
            get { return (Bitmap)ResourceManager.GetObject("重复打印1"); }
        }

        internal static Bitmap 重复打印_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("重复打印_平常状态"); }
        }

        internal static Bitmap 重复打印_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("重复打印_鼠标按下"); }
        }

        internal static Bitmap 重复打印鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("重复打印鼠标经过"); }
        }

        /// <summary>
        /// 重新登陆 has plain, 1, _平常状态, _鼠标按下, _鼠标经过 and 鼠标经过 keys, six entries in all, like 复制收据.
        /// </summary>
        internal static Bitmap 重新登陆
        {
            get { return (Bitmap)ResourceManager.GetObject("重新登陆"); }
        }

        internal static Bitmap 重新登陆1
        {
            get { return (Bitmap)ResourceManager.GetObject("重新登陆1"); }
        }

        internal static Bitmap 重新登陆_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("重新登陆_平常状态"); }
        }

        internal static Bitmap 重新登陆_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("重新登陆_鼠标按下"); }
        }

        internal static Bitmap 重新登陆_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("重新登陆_鼠标经过"); }
        }

        internal static Bitmap 重新登陆鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("重新登陆鼠标经过"); }
        }

        internal static Bitmap 锁定_平常状态
        {
            get { return (Bitmap)ResourceManager.GetObject("锁定_平常状态"); }
        }

        internal static Bitmap 锁定_鼠标按下
        {
            get { return (Bitmap)ResourceManager.GetObject("锁定_鼠标按下"); }
        }

        internal static Bitmap 锁定_鼠标经过
        {
            get { return (Bitmap)ResourceManager.GetObject("锁定_鼠标经过"); }
        }

        /// <summary>
        /// This key is read like all the others. Because every property is static and goes through
        /// the shared ResourceManager getter, whichever property is read first anywhere in the
        /// program creates the manager.
        /// </summary>
        internal static Bitmap 高级用户登陆背景
        {
            get { return (Bitmap)ResourceManager.GetObject("高级用户登陆背景"); }
        }
    }
}
