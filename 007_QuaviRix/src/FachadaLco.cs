/*
 * Declares FachadaLco as a public class with no members.
 */
namespace QuaviRix;

public class FachadaLco
{
    
}
