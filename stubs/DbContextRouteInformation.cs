// Stand-in for the maker's route type, which is not to be had; nothing here calls a member of it.
namespace BelteLin.Core.sqlSugarCore;

public class DbContextRouteInformation;
