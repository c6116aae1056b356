namespace MobileTerminal.Activation
{
    using System;

    /// <summary>
    /// Instances are immutable after construction, so the hash stays stable when used as a
    /// dictionary key.
    /// </summary>
    public class ActivationLink
    {
        /// <summary>
        /// Gets the activation code.
        /// </summary>
        /// <value>
        /// The activation code.
        /// </value>
        public string ActivationCode { get; }

        /// <summary>
        /// Gets the certificates endpoint.
        /// </summary>
        /// <value>
        /// The certificates endpoint.
        /// </value>
        public string CertificatesEndpoint { get; }

        /// <summary>
        /// Gets the certificate authority fingerprint.
        /// </summary>
        /// <value>
        /// The certificate authority fingerprint.
        /// </value>
        public string CertificateAuthorityFingerprint { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ActivationLink"/> class.
        /// </summary>
        /// <param name="activationCode">The activation code.</param>
        /// <param name="certificatesEndpoint">The certificates endpoint.</param>
        /// <param name="certificateAuthorityFingerprint">The certificate authority fingerprint.</param>
        public ActivationLink(string activationCode, string certificatesEndpoint, string certificateAuthorityFingerprint)
        {
            CertificateAuthorityFingerprint = certificateAuthorityFingerprint;
            CertificatesEndpoint = certificatesEndpoint;
            ActivationCode = activationCode;
        }

        /// <summary>
        /// Assumes other is not null; the object overload checks that before calling it.
        /// </summary>
        protected bool Equals(ActivationLink other)
        {
            // Strings are compared ordinally and case-sensitively; two nulls in the same field
            // count as equal.
            return string.Equals(ActivationCode, other.ActivationCode) && string.Equals(CertificatesEndpoint, other.CertificatesEndpoint) && string.Equals(CertificateAuthorityFingerprint, other.CertificateAuthorityFingerprint);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type comparison keeps equality symmetric when a subclass is compared with a
            // base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((ActivationLink)obj);
        }

        public override int GetHashCode()
        {
            // unchecked lets the multiplication wrap on overflow instead of throwing.
            unchecked
            {
                // A null field contributes 0, matching Equals treating nulls as equal.
                var hashCode = (ActivationCode != null ? ActivationCode.GetHashCode() : 0);
                // Multiplying by 397 before XOR makes field order matter, so swapped values
                // usually hash differently.
                hashCode = (hashCode * 397) ^ (CertificatesEndpoint != null ? CertificatesEndpoint.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CertificateAuthorityFingerprint != null ? CertificateAuthorityFingerprint.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
