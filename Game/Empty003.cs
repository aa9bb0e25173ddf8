/*
 * Defines a class containing one static false flag and one hundred parameterless methods that do
 * nothing when called.
 */
using UnityEngine;

/// <summary>
/// The missing access modifier makes the class internal. It declares no constructor and inherits
/// only from object, so new instances hold no instance state.
/// </summary>
class Empty003
{
    /// <summary>
    /// Static and private by default, so one shared value exists for the whole class and only its
    /// own members can reach it. It holds false from class initialisation onward, since no method
    /// here assigns it.
    /// </summary>
    static bool param001 = false;

    /// <summary>
    /// Like every method up to func100, this is a private void instance method without parameters.
    /// Its body is empty, so calling it has no observable effect.
    /// </summary>
    void func001()
    {
    }

    void func002()
    {
    }

    void func003()
    {
    }

    void func004()
    {
    }

    void func005()
    {
    }

    void func006()
    {
    }

    void func007()
    {
    }

    void func008()
    {
    }

    void func009()
    {
    }

    void func010()
    {
    }

    void func011()
    {
    }

    void func012()
    {
    }

    void func013()
    {
    }

    void func014()
    {
    }

    void func015()
    {
    }

    void func016()
    {
    }

    void func017()
    {
    }

    void func018()
    {
    }

    void func019()
    {
    }

    void func020()
    {
    }

    void func021()
    {
    }

    void func022()
    {
    }

    void func023()
    {
    }

    void func024()
    {
    }

    void func025()
    {
    }

    void func026()
    {
    }

    void func027()
    {
    }

    void func028()
    {
    }

    void func029()
    {
    }

    void func030()
    {
    }

    void func031()
    {
    }

    void func032()
    {
    }

    void func033()
    {
    }

    void func034()
    {
    }

    void func035()
    {
    }

    void func036()
    {
    }

    void func037()
    {
    }

    void func038()
    {
    }

    void func039()
    {
    }

    void func040()
    {
    }

    void func041()
    {
    }

    void func042()
    {
    }

    void func043()
    {
    }

    void func044()
    {
    }

    void func045()
    {
    }

    void func046()
    {
    }

    void func047()
    {
    }

    void func048()
    {
    }

    void func049()
    {
    }

    void func050()
    {
    }

    void func051()
    {
    }

    void func052()
    {
    }

    void func053()
    {
    }

    void func054()
    {
    }

    void func055()
    {
    }

    void func056()
    {
    }

    void func057()
    {
    }

    void func058()
    {
    }

    void func059()
    {
    }

    void func060()
    {
    }

    void func061()
    {
    }

    void func062()
    {
    }

    void func063()
    {
    }

    void func064()
    {
    }

    void func065()
    {
    }

    void func066()
    {
    }

    void func067()
    {
    }

    void func068()
    {
    }

    void func069()
    {
    }

    void func070()
    {
    }

    void func071()
    {
    }

    void func072()
    {
    }

    void func073()
    {
    }

    void func074()
    {
    }

    void func075()
    {
    }

    void func076()
    {
    }

    void func077()
    {
    }

    void func078()
    {
    }

    void func079()
    {
    }

    void func080()
    {
    }

    void func081()
    {
    }

    void func082()
    {
    }

    void func083()
    {
    }

    void func084()
    {
    }

    void func085()
    {
    }

    void func086()
    {
    }

    void func087()
    {
    }

    void func088()
    {
    }

    void func089()
    {
    }

    void func090()
    {
    }

    void func091()
    {
    }

    void func092()
    {
    }

    void func093()
    {
    }

    void func094()
    {
    }

    void func095()
    {
    }

    void func096()
    {
    }

    void func097()
    {
    }

    void func098()
    {
    }

    void func099()
    {
    }

    /// <summary>
    /// Closes the set of one hundred methods; it is private, as the others are.
    /// </summary>
    void func100()
    {
    }
}
