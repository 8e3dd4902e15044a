/*
 * An empty subclass of WSSubMenuItem; all of its behaviour is inherited.
 */
namespace ElteRia.Usl.Core.Menu
{
    public class WSButtonGroupItem : WSSubMenuItem
    {
    }
}
