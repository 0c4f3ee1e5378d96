/*
 * Static entry points that fetch native test struct arrays, one filled and one empty, each
 * returned in a wrapper created with true so it owns the native memory.
 */
namespace EvreRo {
public class evrero {
  public static SwigInteropTestStructArray mockReturnSwigInteropTestStructArray() {
    SwigInteropTestStructArray ret = new SwigInteropTestStructArray(evreroPINVOKE.mockReturnSwigInteropTestStructArray(), true);
    return ret;
  }

  public static SwigInteropTestStructArray mockReturnEmptySwigInteropTestStructArray() {
    SwigInteropTestStructArray ret = new SwigInteropTestStructArray(evreroPINVOKE.mockReturnEmptySwigInteropTestStructArray(), true);
    return ret;
  }

}

}
