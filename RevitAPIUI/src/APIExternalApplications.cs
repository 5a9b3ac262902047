/*
 * Holds one process-wide, untyped, mutable list in a static field.
 */
using System.Collections;


internal class APIExternalApplications
{
    public static ArrayList g_ExternalApplications = new ArrayList();
}
