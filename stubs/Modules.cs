// Stand-ins for the theme and the other products' web modules that the WaterConsumption web module depends on.
using System;
using Volo.Abp.Modularity;

namespace Zalvotia.Abp.AspNetCore.Mvc.Ui.Theme.Web
{
    // Its layout (Pages/Shared/_Layout.cshtml) renders the main menu, then the page.
    public class ZalvotiaAbpAspNetCoreMvcUiThemeWebModule : AbpModule;
}

namespace Zalvotia.Ics.AlarmClose.Web
{
    public class AlarmCloseWebModule : AbpModule;
}

namespace Zalvotia.Ics.MessageCenter.Web
{
    public class MessageCenterWebModule : AbpModule;
}

namespace Zalvotia.Ics.MessageCenter.Web.EasySelectors
{
    public class MessageGroupEasySelectorAttribute : Attribute;
}

namespace Bangle.Abp.TagHelperPlus
{
    public class BangleAbpTagHelperPlusModule : AbpModule;
}
