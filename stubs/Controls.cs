// Stand-in for the host framework that loads and calls the screen class: its control type.
namespace Ramco.VW.RT.Web.Controls
{
    public interface IControl
    {
    }
}
