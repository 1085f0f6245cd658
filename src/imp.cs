/*
 * Declares an empty class with only a parameterless constructor.
 */
namespace Ixrivex.SelvaVan.ImportCae {

public class imp {
  public imp() {
  }
}

}
