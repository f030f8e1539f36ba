/*
 * Explicit values run from 1 to 6, so default(ProduktEnum) is 0 and matches no named member.
 */
namespace InsERT
{
    using System.Runtime.InteropServices;

    public enum ProduktEnum
    {
        gtaProduktSubiekt = 1,
        gtaProduktRachmistrz = 2,
        gtaProduktRewizor = 3,
        gtaProduktGratyfikant = 4,
        gtaProduktMikroGratyfikant = 5,
        gtaProduktGestor = 6
    }
}
