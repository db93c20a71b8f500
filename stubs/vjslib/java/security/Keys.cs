// Stand-in for the key and principal interfaces of java.security in the J# class library
// (Principal, PublicKey, PrivateKey, Certificate).
using System;

namespace java.security
{
    public interface Principal
    {
        string getName();
    }

    public interface PublicKey
    {
        string getAlgorithm();

        sbyte[] getEncoded();

        string getFormat();
    }

    public interface PrivateKey
    {
    }

    public interface Certificate
    {
        Principal getGuarantor();

        Principal getPrincipal();

        PublicKey getPublicKey();
    }
}
