/*
 * Kinds insert, update and delete as 1 to 3, with anasiningozu as 4.
 */
namespace Velrevex.Interface
{
public enum IzciHrkTip { insert = 1, update = 2, delete = 3, anasiningozu = 4 }

}
