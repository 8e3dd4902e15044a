/*
 * Gives Simplified Chinese text for four navigation-bar string IDs and passes every other
 * NavBarStringId to the NavBarLocalizer base. Language names the locale.
 */
using ElteRia.Win.FastNavBar;

namespace Language
{
    public class NavBar_CN : ElteRia.Win.FastNavBar.NavBarLocalizer
    {
        public override string Language
        {
            get { return "简体中文"; }
        }

        public override string GetLocalizedString(NavBarStringId id)
        {
            switch (id)
            {
                case NavBarStringId.BarControlCustomization:
                    return "配置按钮";
                case NavBarStringId.BarControlShowMoreButtons:
                    return "显示更多的按钮(&M)";
                case NavBarStringId.BarControlShowFewerButtons:
                    return "显示较少的按钮(&F)";
                case NavBarStringId.BarControlAddOrRemoveButtons:
                    return "添加或删除按钮(&A)";


            }
            // Any ID without a case above gets the base class text.
            return base.GetLocalizedString(id);
        }
    }
}
