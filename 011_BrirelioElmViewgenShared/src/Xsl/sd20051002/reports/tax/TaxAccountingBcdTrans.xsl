<?xml version="1.0" encoding="utf-8"?>
<!--
  Barcode payload of one tax statement: from one sd:Person element, the TaxIndex-th TaxSalary
  (BarcodeType TaxSalary, or TaxSalaryReduced without the free texts) or TaxAnnuity (BarcodeType
  TaxAnnuity) as a tx:TxAB document (SalaryDeclarationTxAB.xsd).
-->
<xsl:stylesheet version="1.0"
    xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:sd="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration"
    xmlns="http://www.brirelio.ch/schema/sd/20060201/SalaryDeclarationTxAB"
    exclude-result-prefixes="sd">

  <xsl:output method="xml" encoding="utf-8" indent="no"/>
  <xsl:strip-space elements="*"/>

  <xsl:param name="PersonIndex" select="1"/>
  <xsl:param name="TaxIndex" select="1"/>
  <xsl:param name="BarcodeType" select="'TaxSalary'"/>
  <xsl:param name="SysV" select="'001'"/>
  <xsl:param name="SID" select="'000'"/>
  <xsl:param name="verbose" select="'False'"/>
  <xsl:param name="Uid" select="''"/>
  <xsl:param name="Hrrc" select="''"/>
  <xsl:param name="Zip" select="''"/>

  <xsl:variable name="tx" select="'http://www.brirelio.ch/schema/sd/20060201/SalaryDeclarationTxAB'"/>

  <xsl:template match="/">
    <xsl:apply-templates select="sd:Person"/>
  </xsl:template>

  <xsl:template match="sd:Person">
    <xsl:variable name="particulars" select="sd:Particulars"/>
    <TxAB SysV="{$SysV}" SID="{$SID}">
      <Company HR-RC-Name="{$Hrrc}" ZIP="{$Zip}">
        <xsl:if test="string($Uid) != ''">
          <xsl:attribute name="UID-EHRA"><xsl:value-of select="$Uid"/></xsl:attribute>
        </xsl:if>
      </Company>
      <PersonID Lastname="{$particulars/sd:Lastname}" Firstname="{$particulars/sd:Firstname}"
          ZIP="{$particulars/sd:Address/sd:ZIP-Code}">
        <xsl:apply-templates select="$particulars/sd:Social-InsuranceIdentification/*"/>
      </PersonID>
      <xsl:choose>
        <xsl:when test="$BarcodeType = 'TaxAnnuity'">
          <TaxAnnuity>
            <xsl:apply-templates select="sd:TaxSalaries/sd:TaxAnnuity[number($TaxIndex)]/*" mode="copy"/>
          </TaxAnnuity>
        </xsl:when>
        <xsl:when test="$BarcodeType = 'TaxSalaryReduced'">
          <TaxSalaryReduced>
            <xsl:apply-templates select="sd:TaxSalaries/sd:TaxSalary[number($TaxIndex)]/*[not(self::sd:OtherFringeBenefits or self::sd:Remark)]" mode="copy"/>
          </TaxSalaryReduced>
        </xsl:when>
        <xsl:otherwise>
          <TaxSalary>
            <xsl:apply-templates select="sd:TaxSalaries/sd:TaxSalary[number($TaxIndex)]/*" mode="copy"/>
          </TaxSalary>
        </xsl:otherwise>
      </xsl:choose>
    </TxAB>
  </xsl:template>

  <!-- the person's identification -->
  <xsl:template match="sd:AHV-AVS-Number">
    <AHV-AVS-Nr><xsl:value-of select="."/></AHV-AVS-Nr>
  </xsl:template>
  <xsl:template match="sd:SV-AS-Number">
    <SV-AS-Nr><xsl:value-of select="."/></SV-AS-Nr>
  </xsl:template>
  <xsl:template match="sd:SV-AS-AHV-AVS-Number">
    <I>
      <xsl:apply-templates select="sd:SV-AS-Number"/>
      <xsl:apply-templates select="sd:AHV-AVS-Number"/>
    </I>
  </xsl:template>
  <xsl:template match="sd:unknown">
    <unknown/>
  </xsl:template>

  <!-- the statement's elements, renamed into the payload's namespace -->
  <xsl:template match="*" mode="copy">
    <xsl:element name="{local-name()}" namespace="{$tx}">
      <xsl:apply-templates mode="copy"/>
    </xsl:element>
  </xsl:template>
</xsl:stylesheet>
