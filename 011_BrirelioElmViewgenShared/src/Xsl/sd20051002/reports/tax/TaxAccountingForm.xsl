<?xml version="1.0" encoding="utf-8"?>
<!--
  Tax statements as XSL-FO: one page per sd:TaxSalary (salary statement) and per sd:TaxAnnuity
  (annuity statement) of each person from fromPerson to toPerson, in the language that
  cantonLangFile gives for the person's residence canton, and a closing summary page when
  lastPage is 'true'.
-->
<xsl:stylesheet version="1.0"
    xmlns:xsl="http://www.w3.org/1999/XSL/Transform"
    xmlns:fo="http://www.w3.org/1999/XSL/Format"
    xmlns:exsl="http://exslt.org/common"
    xmlns:sd="http://www.brirelio.ch/schema/sd/20051002/SalaryDeclaration"
    xmlns:t="urn:viewgen:tax-labels"
    exclude-result-prefixes="exsl sd t">

  <xsl:output method="xml" encoding="utf-8" indent="no"/>
  <xsl:strip-space elements="*"/>

  <xsl:param name="filename" select="''"/>
  <xsl:param name="tempDir" select="'.'"/>
  <xsl:param name="sigValue" select="''"/>
  <xsl:param name="companySig" select="''"/>
  <xsl:param name="issuerSig" select="''"/>
  <xsl:param name="fromPerson" select="1"/>
  <xsl:param name="toPerson" select="count(//sd:Person)"/>
  <xsl:param name="alignment" select="'left'"/>
  <xsl:param name="verbose" select="'false'"/>
  <xsl:param name="lastPage" select="'false'"/>
  <xsl:param name="cantonLangFile" select="''"/>
  <xsl:param name="standardRemarksFile" select="''"/>
  <xsl:param name="BarcodeFormat" select="'jpeg'"/>
  <xsl:param name="BarcodePrefix" select="'bcdImage'"/>
  <xsl:param name="backgroundImage" select="''"/>
  <xsl:param name="Arrow" select="''"/>
  <xsl:param name="SigOK" select="''"/>
  <xsl:param name="SigBroken" select="''"/>
  <xsl:param name="SigNotChecked" select="''"/>
  <xsl:param name="SignatureMissing" select="''"/>
  <xsl:param name="Generator" select="'Viewgen.NET'"/>
  <xsl:param name="Version" select="''"/>

  <!-- the temporary images by their file name in tempDir, which is absolute -->
  <xsl:variable name="backgroundFile">
    <xsl:call-template name="temp-file"><xsl:with-param name="path" select="$backgroundImage"/></xsl:call-template>
  </xsl:variable>
  <xsl:variable name="arrowFile">
    <xsl:call-template name="temp-file"><xsl:with-param name="path" select="$Arrow"/></xsl:call-template>
  </xsl:variable>
  <xsl:variable name="sigFile">
    <xsl:call-template name="temp-file">
      <xsl:with-param name="path">
        <xsl:choose>
          <xsl:when test="$sigValue = 'correct'"><xsl:value-of select="$SigOK"/></xsl:when>
          <xsl:when test="$sigValue = 'broken'"><xsl:value-of select="$SigBroken"/></xsl:when>
          <xsl:when test="$sigValue = 'noSig'"><xsl:value-of select="$SignatureMissing"/></xsl:when>
          <xsl:otherwise><xsl:value-of select="$SigNotChecked"/></xsl:otherwise>
        </xsl:choose>
      </xsl:with-param>
    </xsl:call-template>
  </xsl:variable>

  <xsl:template name="temp-file">
    <xsl:param name="path"/>
    <xsl:variable name="slashed" select="translate($path, '\', '/')"/>
    <xsl:choose>
      <xsl:when test="contains($slashed, '/')">
        <xsl:call-template name="temp-file"><xsl:with-param name="path" select="substring-after($slashed, '/')"/></xsl:call-template>
      </xsl:when>
      <xsl:otherwise><xsl:value-of select="concat($tempDir, '/', $path)"/></xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <xsl:variable name="cantonMap" select="document($cantonLangFile)/CantonLangMap"/>
  <xsl:variable name="remarkTexts" select="document($standardRemarksFile)/StandardRemarks"/>
  <xsl:variable name="company" select="//sd:Company/sd:CompanyDescription"/>

  <!-- the form's texts -->
  <xsl:variable name="labelList">
    <t:l k="salary" de="Lohnausweis" fr="Certificat de salaire" it="Certificato di salario"/>
    <t:l k="annuity" de="Rentenbescheinigung" fr="Attestation de rentes" it="Attestazione delle rendite"/>
    <t:l k="ahv" de="AHV-Nr." fr="No AVS" it="N. AVS"/>
    <t:l k="sv" de="Neue AHV-Nr." fr="Nouveau No AVS" it="Nuovo N. AVS"/>
    <t:l k="birth" de="Geburtsdatum" fr="Date de naissance" it="Data di nascita"/>
    <t:l k="employee" de="Personalnummer" fr="No du personnel" it="N. del personale"/>
    <t:l k="period" de="Periode" fr="Période" it="Periodo"/>
    <t:l k="from" de="von" fr="du" it="dal"/>
    <t:l k="until" de="bis" fr="au" it="al"/>
    <t:l k="F" de="Unentgeltliche Beförderung zwischen Wohn- und Arbeitsort" fr="Transport gratuit entre le domicile et le lieu de travail" it="Trasporto gratuito tra domicilio e luogo di lavoro"/>
    <t:l k="G" de="Kantinenverpflegung / Lunch-Checks" fr="Repas à la cantine / chèques-repas" it="Pasti alla mensa / buoni pasto"/>
    <t:l k="Income" de="Lohn" fr="Salaire" it="Salario"/>
    <t:l k="AnnuityIncome" de="Rente" fr="Rente" it="Rendita"/>
    <t:l k="FoodLodging" de="Gehaltsnebenleistungen: Verpflegung, Unterkunft" fr="Prestations salariales accessoires : pension, logement" it="Prestazioni accessorie: vitto, alloggio"/>
    <t:l k="CompanyCar" de="Gehaltsnebenleistungen: Privatanteil Geschäftsfahrzeug" fr="Prestations salariales accessoires : part privée voiture de service" it="Prestazioni accessorie: quota privata automobile di servizio"/>
    <t:l k="FringeOther" de="Gehaltsnebenleistungen: andere" fr="Prestations salariales accessoires : autres" it="Prestazioni accessorie: altre"/>
    <t:l k="SporadicBenefits" de="Unregelmässige Leistungen" fr="Prestations non périodiques" it="Prestazioni aperiodiche"/>
    <t:l k="CapitalPayment" de="Kapitalleistungen" fr="Prestations en capital" it="Prestazioni in capitale"/>
    <t:l k="OwnershipRight" de="Beteiligungsrechte" fr="Droits de participation" it="Diritti di partecipazione"/>
    <t:l k="BoardOfDirectorsRemuneration" de="Verwaltungsratsentschädigungen" fr="Indemnités des membres de l'administration" it="Indennità dei membri di consigli d'amministrazione"/>
    <t:l k="OtherBenefits" de="Andere Leistungen" fr="Autres prestations" it="Altre prestazioni"/>
    <t:l k="GrossIncome" de="Bruttolohn total / Rente" fr="Salaire brut total / rente" it="Salario lordo totale / rendita"/>
    <t:l k="Contribution" de="Beiträge AHV/IV/EO/ALV/NBUV" fr="Cotisations AVS/AI/APG/AC/AANP" it="Contributi AVS/AI/IPG/AD/AINP"/>
    <t:l k="Regular" de="Berufliche Vorsorge: ordentliche Beiträge" fr="Prévoyance professionnelle : cotisations ordinaires" it="Previdenza professionale: contributi ordinari"/>
    <t:l k="Purchase" de="Berufliche Vorsorge: Beiträge für den Einkauf" fr="Prévoyance professionnelle : cotisations pour le rachat" it="Previdenza professionale: contributi per il riscatto"/>
    <t:l k="NetIncome" de="Nettolohn / Rente" fr="Salaire net / rente" it="Salario netto / rendita"/>
    <t:l k="DeductionAtSource" de="Quellensteuerabzug" fr="Retenue de l'impôt à la source" it="Ritenuta d'imposta alla fonte"/>
    <t:l k="TravelFoodAccommodation" de="Effektive Spesen: Reise, Verpflegung, Übernachtung" fr="Frais effectifs : voyage, repas, nuitées" it="Spese effettive: viaggio, vitto, pernottamento"/>
    <t:l k="EffectiveOther" de="Effektive Spesen: übrige" fr="Frais effectifs : autres" it="Spese effettive: altre"/>
    <t:l k="Representation" de="Pauschalspesen: Repräsentation" fr="Frais forfaitaires : représentation" it="Spese forfettarie: rappresentanza"/>
    <t:l k="Car" de="Pauschalspesen: Auto" fr="Frais forfaitaires : voiture" it="Spese forfettarie: automobile"/>
    <t:l k="LumpSumOther" de="Pauschalspesen: übrige" fr="Frais forfaitaires : autres" it="Spese forfettarie: altre"/>
    <t:l k="Education" de="Beiträge an die Weiterbildung" fr="Contributions au perfectionnement" it="Contributi per il perfezionamento"/>
    <t:l k="OtherFringeBenefits" de="Weitere Gehaltsnebenleistungen" fr="Autres prestations salariales accessoires" it="Altre prestazioni accessorie al salario"/>
    <t:l k="Remarks" de="Bemerkungen" fr="Observations" it="Osservazioni"/>
    <t:l k="Guidance" de="Spesen gemäss Wegleitung" fr="Frais selon le guide" it="Spese secondo le istruzioni"/>
    <t:l k="WithRegulation" de="Spesenreglement genehmigt am" fr="Règlement des frais approuvé le" it="Regolamento delle spese approvato il"/>
    <t:l k="employer" de="Arbeitgeber" fr="Employeur" it="Datore di lavoro"/>
    <t:l k="correct" de="Digital signiert" fr="Signé numériquement" it="Firmato digitalmente"/>
    <t:l k="signer" de="Unterzeichner" fr="Signataire" it="Firmatario"/>
    <t:l k="issuer" de="Aussteller" fr="Émetteur" it="Emittente"/>
    <t:l k="broken" de="Signatur ungültig" fr="Signature invalide" it="Firma non valida"/>
    <t:l k="noSig" de="Nicht signiert" fr="Non signé" it="Non firmato"/>
    <t:l k="notChecked" de="Signatur nicht geprüft" fr="Signature non vérifiée" it="Firma non verificata"/>
    <t:l k="summary" de="Zusammenstellung" fr="Récapitulation" it="Riepilogo"/>
    <t:l k="persons" de="Personen" fr="Personnes" it="Persone"/>
    <t:l k="statements" de="Ausweise" fr="Certificats" it="Certificati"/>
  </xsl:variable>
  <xsl:variable name="labels" select="exsl:node-set($labelList)/t:l"/>

  <xsl:template name="label">
    <xsl:param name="key"/>
    <xsl:param name="lang"/>
    <xsl:value-of select="$labels[@k = $key]/@*[name() = $lang]"/>
  </xsl:template>

  <xsl:template match="/">
    <fo:root>
      <fo:layout-master-set>
        <fo:simple-page-master master-name="A4" page-height="29.7cm" page-width="21cm"
            margin-top="1cm" margin-bottom="1cm" margin-left="1.5cm" margin-right="1.5cm">
          <fo:region-body margin-top="0.5cm" margin-bottom="1cm" background-repeat="no-repeat"
              background-image="url('{$backgroundFile}')"/>
          <fo:region-after extent="0.8cm"/>
        </fo:simple-page-master>
      </fo:layout-master-set>
      <xsl:for-each select="//sd:Person">
        <xsl:if test="position() &gt;= $fromPerson and position() &lt;= $toPerson">
          <xsl:apply-templates select="sd:TaxSalaries/*">
            <xsl:with-param name="personIndex" select="position()"/>
          </xsl:apply-templates>
        </xsl:if>
      </xsl:for-each>
      <xsl:if test="$lastPage = 'true'">
        <xsl:call-template name="summary"/>
      </xsl:if>
    </fo:root>
  </xsl:template>

  <!-- a salary statement -->
  <xsl:template match="sd:TaxSalary">
    <xsl:param name="personIndex"/>
    <xsl:variable name="lang">
      <xsl:call-template name="language"/>
    </xsl:variable>
    <xsl:call-template name="page">
      <xsl:with-param name="lang" select="$lang"/>
      <xsl:with-param name="personIndex" select="$personIndex"/>
      <xsl:with-param name="title" select="'salary'"/>
      <xsl:with-param name="barcode" select="concat($tempDir, '/', $BarcodePrefix, '_', $personIndex, '_0_', count(preceding-sibling::sd:TaxSalary) + 1, '.', $BarcodeFormat)"/>
    </xsl:call-template>
  </xsl:template>

  <!-- an annuity statement -->
  <xsl:template match="sd:TaxAnnuity">
    <xsl:param name="personIndex"/>
    <xsl:variable name="lang">
      <xsl:call-template name="language"/>
    </xsl:variable>
    <xsl:call-template name="page">
      <xsl:with-param name="lang" select="$lang"/>
      <xsl:with-param name="personIndex" select="$personIndex"/>
      <xsl:with-param name="title" select="'annuity'"/>
      <xsl:with-param name="barcode" select="concat($tempDir, '/', $BarcodePrefix, '_', $personIndex, '_', count(preceding-sibling::sd:TaxAnnuity) + 1, '_0.', $BarcodeFormat)"/>
    </xsl:call-template>
  </xsl:template>

  <!-- the form's language for the person's residence canton; German where the map has none -->
  <xsl:template name="language">
    <xsl:variable name="mapped" select="$cantonMap/Canton[@code = current()/../../sd:Particulars/sd:ResidenceCanton]/@lang"/>
    <xsl:choose>
      <xsl:when test="$mapped"><xsl:value-of select="$mapped"/></xsl:when>
      <xsl:otherwise>de</xsl:otherwise>
    </xsl:choose>
  </xsl:template>

  <!-- one statement's page; the context is the TaxSalary or TaxAnnuity -->
  <xsl:template name="page">
    <xsl:param name="lang"/>
    <xsl:param name="personIndex"/>
    <xsl:param name="title"/>
    <xsl:param name="barcode"/>
    <xsl:variable name="particulars" select="../../sd:Particulars"/>
    <xsl:variable name="id" select="$particulars/sd:Social-InsuranceIdentification"/>
    <fo:page-sequence master-reference="A4" language="{$lang}">
      <fo:static-content flow-name="xsl-region-after">
        <fo:block font-family="Helvetica" font-size="7pt" color="#555555">
          <xsl:value-of select="concat($Generator, ' ', $Version)"/>
          <xsl:if test="$verbose = 'true'">
            <xsl:value-of select="concat(' - ', $filename, ' #', $personIndex)"/>
          </xsl:if>
        </fo:block>
      </fo:static-content>
      <fo:flow flow-name="xsl-region-body" font-family="Helvetica" font-size="9pt">
        <fo:table table-layout="fixed" width="100%">
          <fo:table-column column-width="9cm"/>
          <fo:table-column column-width="9cm"/>
          <fo:table-body>
            <fo:table-row>
              <fo:table-cell>
                <fo:block font-size="16pt" font-weight="bold">
                  <xsl:call-template name="label">
                    <xsl:with-param name="key" select="$title"/>
                    <xsl:with-param name="lang" select="$lang"/>
                  </xsl:call-template>
                </fo:block>
                <fo:block space-before="0.3cm">
                  <xsl:call-template name="person-id">
                    <xsl:with-param name="id" select="$id"/>
                    <xsl:with-param name="lang" select="$lang"/>
                  </xsl:call-template>
                </fo:block>
                <fo:block>
                  <xsl:call-template name="label">
                    <xsl:with-param name="key" select="'birth'"/>
                    <xsl:with-param name="lang" select="$lang"/>
                  </xsl:call-template>
                  <xsl:value-of select="concat(': ', $particulars/sd:DateOfBirth)"/>
                </fo:block>
                <fo:block>
                  <xsl:call-template name="label">
                    <xsl:with-param name="key" select="'employee'"/>
                    <xsl:with-param name="lang" select="$lang"/>
                  </xsl:call-template>
                  <xsl:value-of select="concat(': ', $particulars/sd:EmployeeNumber)"/>
                </fo:block>
              </fo:table-cell>
              <fo:table-cell>
                <fo:block text-align="right">
                  <fo:external-graphic src="url('{$barcode}')" content-width="8cm" content-height="scale-to-fit" scaling="uniform"/>
                </fo:block>
              </fo:table-cell>
            </fo:table-row>
          </fo:table-body>
        </fo:table>

        <!-- the person's address, left or right -->
        <fo:block space-before="0.8cm" space-after="0.8cm" font-size="11pt">
          <xsl:attribute name="margin-left">
            <xsl:choose>
              <xsl:when test="$alignment = 'right'">10cm</xsl:when>
              <xsl:otherwise>0cm</xsl:otherwise>
            </xsl:choose>
          </xsl:attribute>
          <fo:block><xsl:value-of select="concat($particulars/sd:Firstname, ' ', $particulars/sd:Lastname)"/></fo:block>
          <fo:block><xsl:value-of select="$particulars/sd:Address/sd:Street"/></fo:block>
          <fo:block><xsl:value-of select="concat($particulars/sd:Address/sd:ZIP-Code, ' ', $particulars/sd:Address/sd:City)"/></fo:block>
        </fo:block>

        <fo:block font-weight="bold">
          <xsl:call-template name="label">
            <xsl:with-param name="key" select="'period'"/>
            <xsl:with-param name="lang" select="$lang"/>
          </xsl:call-template>
          <xsl:text> </xsl:text>
          <xsl:call-template name="label">
            <xsl:with-param name="key" select="'from'"/>
            <xsl:with-param name="lang" select="$lang"/>
          </xsl:call-template>
          <xsl:value-of select="concat(' ', sd:Period/sd:from, ' ')"/>
          <xsl:call-template name="label">
            <xsl:with-param name="key" select="'until'"/>
            <xsl:with-param name="lang" select="$lang"/>
          </xsl:call-template>
          <xsl:value-of select="concat(' ', sd:Period/sd:until)"/>
        </fo:block>
        <xsl:if test="sd:FreeTransport">
          <fo:block>
            <xsl:text>F [X] </xsl:text>
            <xsl:call-template name="label">
              <xsl:with-param name="key" select="'F'"/>
              <xsl:with-param name="lang" select="$lang"/>
            </xsl:call-template>
          </fo:block>
        </xsl:if>
        <xsl:if test="sd:CanteenLunchCheck">
          <fo:block>
            <xsl:text>G [X] </xsl:text>
            <xsl:call-template name="label">
              <xsl:with-param name="key" select="'G'"/>
              <xsl:with-param name="lang" select="$lang"/>
            </xsl:call-template>
          </fo:block>
        </xsl:if>

        <!-- the numbered amounts -->
        <fo:table table-layout="fixed" width="100%" space-before="0.4cm">
          <fo:table-column column-width="1.5cm"/>
          <fo:table-column column-width="13cm"/>
          <fo:table-column column-width="3.5cm"/>
          <fo:table-body>
            <xsl:choose>
              <xsl:when test="self::sd:TaxAnnuity">
                <xsl:call-template name="row"><xsl:with-param name="no" select="'1.'"/><xsl:with-param name="key" select="'AnnuityIncome'"/><xsl:with-param name="amount" select="sd:Income"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
              </xsl:when>
              <xsl:otherwise>
                <xsl:call-template name="row"><xsl:with-param name="no" select="'1.'"/><xsl:with-param name="key" select="'Income'"/><xsl:with-param name="amount" select="sd:Income"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
              </xsl:otherwise>
            </xsl:choose>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'2.1'"/><xsl:with-param name="key" select="'FoodLodging'"/><xsl:with-param name="amount" select="sd:FringeBenefits/sd:FoodLodging"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'2.2'"/><xsl:with-param name="key" select="'CompanyCar'"/><xsl:with-param name="amount" select="sd:FringeBenefits/sd:CompanyCar"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'2.3'"/><xsl:with-param name="key" select="'FringeOther'"/><xsl:with-param name="item" select="sd:FringeBenefits/sd:Other"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'3.'"/><xsl:with-param name="key" select="'SporadicBenefits'"/><xsl:with-param name="item" select="sd:SporadicBenefits"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'4.'"/><xsl:with-param name="key" select="'CapitalPayment'"/><xsl:with-param name="item" select="sd:CapitalPayment"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'5.'"/><xsl:with-param name="key" select="'OwnershipRight'"/><xsl:with-param name="amount" select="sd:OwnershipRight"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'6.'"/><xsl:with-param name="key" select="'BoardOfDirectorsRemuneration'"/><xsl:with-param name="amount" select="sd:BoardOfDirectorsRemuneration"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'7.'"/><xsl:with-param name="key" select="'OtherBenefits'"/><xsl:with-param name="item" select="sd:OtherBenefits"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'8.'"/><xsl:with-param name="key" select="'GrossIncome'"/><xsl:with-param name="amount" select="sd:GrossIncome"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'9.'"/><xsl:with-param name="key" select="'Contribution'"/><xsl:with-param name="amount" select="sd:AHV-ALV-NBUV-AVS-AC-AANP-Contribution"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'10.1'"/><xsl:with-param name="key" select="'Regular'"/><xsl:with-param name="amount" select="sd:BVG-LPP-Contribution/sd:Regular"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'10.2'"/><xsl:with-param name="key" select="'Purchase'"/><xsl:with-param name="amount" select="sd:BVG-LPP-Contribution/sd:Purchase"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'11.'"/><xsl:with-param name="key" select="'NetIncome'"/><xsl:with-param name="amount" select="sd:NetIncome"/><xsl:with-param name="lang" select="$lang"/><xsl:with-param name="arrow" select="true()"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'12.'"/><xsl:with-param name="key" select="'DeductionAtSource'"/><xsl:with-param name="amount" select="sd:DeductionAtSource"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'13.1.1'"/><xsl:with-param name="key" select="'TravelFoodAccommodation'"/><xsl:with-param name="amount" select="sd:Charges/sd:Effective/sd:TravelFoodAccommodation"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'13.1.2'"/><xsl:with-param name="key" select="'EffectiveOther'"/><xsl:with-param name="item" select="sd:Charges/sd:Effective/sd:Other"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'13.2.1'"/><xsl:with-param name="key" select="'Representation'"/><xsl:with-param name="amount" select="sd:Charges/sd:LumpSum/sd:Representation"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'13.2.2'"/><xsl:with-param name="key" select="'Car'"/><xsl:with-param name="amount" select="sd:Charges/sd:LumpSum/sd:Car"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'13.2.3'"/><xsl:with-param name="key" select="'LumpSumOther'"/><xsl:with-param name="item" select="sd:Charges/sd:LumpSum/sd:Other"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'13.3'"/><xsl:with-param name="key" select="'Education'"/><xsl:with-param name="amount" select="sd:Charges/sd:Education"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
            <xsl:call-template name="row"><xsl:with-param name="no" select="'14.'"/><xsl:with-param name="key" select="'OtherFringeBenefits'"/><xsl:with-param name="item" select="sd:OtherFringeBenefits"/><xsl:with-param name="lang" select="$lang"/></xsl:call-template>
          </fo:table-body>
        </fo:table>

        <!-- 15: the remarks -->
        <fo:block space-before="0.4cm" font-weight="bold">
          <xsl:text>15. </xsl:text>
          <xsl:call-template name="label">
            <xsl:with-param name="key" select="'Remarks'"/>
            <xsl:with-param name="lang" select="$lang"/>
          </xsl:call-template>
        </fo:block>
        <xsl:if test="sd:ChargesRule/sd:Guidance">
          <fo:block>
            <xsl:call-template name="label">
              <xsl:with-param name="key" select="'Guidance'"/>
              <xsl:with-param name="lang" select="$lang"/>
            </xsl:call-template>
          </fo:block>
        </xsl:if>
        <xsl:for-each select="sd:ChargesRule/sd:WithRegulation">
          <fo:block>
            <xsl:call-template name="label">
              <xsl:with-param name="key" select="'WithRegulation'"/>
              <xsl:with-param name="lang" select="$lang"/>
            </xsl:call-template>
            <xsl:value-of select="concat(' ', sd:Allowed, ' (', sd:Canton, ')')"/>
          </fo:block>
        </xsl:for-each>
        <xsl:for-each select="sd:StandardRemark/*">
          <fo:block>
            <xsl:value-of select="$remarkTexts/Remark[@name = local-name(current())]/Text[@lang = $lang]"/>
            <xsl:choose>
              <xsl:when test="sd:Allowed">
                <xsl:value-of select="concat(' ', sd:Allowed, ' (', sd:Canton, ')')"/>
              </xsl:when>
              <xsl:when test="normalize-space(.) != ''">
                <xsl:value-of select="concat(': ', normalize-space(.))"/>
              </xsl:when>
            </xsl:choose>
          </fo:block>
        </xsl:for-each>
        <xsl:if test="sd:Remark">
          <fo:block><xsl:value-of select="sd:Remark"/></fo:block>
        </xsl:if>

        <!-- the employer and the signature -->
        <fo:block space-before="0.8cm" font-weight="bold">
          <xsl:call-template name="label">
            <xsl:with-param name="key" select="'employer'"/>
            <xsl:with-param name="lang" select="$lang"/>
          </xsl:call-template>
        </fo:block>
        <fo:block><xsl:value-of select="$company/sd:Name/sd:HR-RC-Name"/></fo:block>
        <xsl:for-each select="$company/sd:Name/sd:ComplementaryLine">
          <fo:block><xsl:value-of select="."/></fo:block>
        </xsl:for-each>
        <fo:block><xsl:value-of select="$company/sd:Address/sd:Street"/></fo:block>
        <fo:block><xsl:value-of select="concat($company/sd:Address/sd:ZIP-Code, ' ', $company/sd:Address/sd:City)"/></fo:block>
        <xsl:call-template name="signature">
          <xsl:with-param name="lang" select="$lang"/>
        </xsl:call-template>
      </fo:flow>
    </fo:page-sequence>
  </xsl:template>

  <!-- the AHV or SV number -->
  <xsl:template name="person-id">
    <xsl:param name="id"/>
    <xsl:param name="lang"/>
    <xsl:if test="$id//sd:SV-AS-Number">
      <fo:block>
        <xsl:call-template name="label">
          <xsl:with-param name="key" select="'sv'"/>
          <xsl:with-param name="lang" select="$lang"/>
        </xsl:call-template>
        <xsl:value-of select="concat(': ', $id//sd:SV-AS-Number)"/>
      </fo:block>
    </xsl:if>
    <xsl:if test="$id//sd:AHV-AVS-Number">
      <fo:block>
        <xsl:call-template name="label">
          <xsl:with-param name="key" select="'ahv'"/>
          <xsl:with-param name="lang" select="$lang"/>
        </xsl:call-template>
        <xsl:value-of select="concat(': ', $id//sd:AHV-AVS-Number)"/>
      </fo:block>
    </xsl:if>
  </xsl:template>

  <!-- one numbered line: an amount, or an item with sd:Text and sd:Sum, or a free text -->
  <xsl:template name="row">
    <xsl:param name="no"/>
    <xsl:param name="key"/>
    <xsl:param name="lang"/>
    <xsl:param name="amount" select="/.."/>
    <xsl:param name="item" select="/.."/>
    <xsl:param name="arrow" select="false()"/>
    <xsl:if test="$amount or $item">
      <fo:table-row>
        <fo:table-cell><fo:block><xsl:value-of select="$no"/></fo:block></fo:table-cell>
        <fo:table-cell>
          <fo:block>
            <xsl:call-template name="label">
              <xsl:with-param name="key" select="$key"/>
              <xsl:with-param name="lang" select="$lang"/>
            </xsl:call-template>
            <xsl:choose>
              <xsl:when test="$item/sd:Text">
                <xsl:value-of select="concat(': ', $item/sd:Text)"/>
              </xsl:when>
              <xsl:when test="$item">
                <xsl:value-of select="concat(': ', $item)"/>
              </xsl:when>
            </xsl:choose>
          </fo:block>
        </fo:table-cell>
        <fo:table-cell>
          <fo:block text-align="right">
            <xsl:if test="$arrow">
              <fo:external-graphic src="url('{$arrowFile}')" content-width="0.3cm"/>
              <xsl:text> </xsl:text>
            </xsl:if>
            <xsl:value-of select="$amount"/>
            <xsl:value-of select="$item/sd:Sum"/>
          </fo:block>
        </fo:table-cell>
      </fo:table-row>
    </xsl:if>
  </xsl:template>

  <!-- the signature state: correct, broken, noSig, else not checked -->
  <xsl:template name="signature">
    <xsl:param name="lang"/>
    <xsl:variable name="state">
      <xsl:choose>
        <xsl:when test="$sigValue = 'correct' or $sigValue = 'broken' or $sigValue = 'noSig'"><xsl:value-of select="$sigValue"/></xsl:when>
        <xsl:otherwise>notChecked</xsl:otherwise>
      </xsl:choose>
    </xsl:variable>
    <fo:block space-before="0.5cm">
      <fo:external-graphic src="url('{$sigFile}')" content-width="0.8cm"/>
      <xsl:text> </xsl:text>
      <xsl:call-template name="label">
        <xsl:with-param name="key" select="$state"/>
        <xsl:with-param name="lang" select="$lang"/>
      </xsl:call-template>
    </fo:block>
    <xsl:if test="$state = 'correct'">
      <fo:block font-size="8pt">
        <xsl:call-template name="label">
          <xsl:with-param name="key" select="'signer'"/>
          <xsl:with-param name="lang" select="$lang"/>
        </xsl:call-template>
        <xsl:value-of select="concat(': ', $companySig)"/>
      </fo:block>
      <fo:block font-size="8pt">
        <xsl:call-template name="label">
          <xsl:with-param name="key" select="'issuer'"/>
          <xsl:with-param name="lang" select="$lang"/>
        </xsl:call-template>
        <xsl:value-of select="concat(': ', $issuerSig)"/>
      </fo:block>
    </xsl:if>
  </xsl:template>

  <!-- the closing page: the statements of the persons from fromPerson to toPerson -->
  <xsl:template name="summary">
    <xsl:variable name="persons" select="//sd:Person[position() &gt;= $fromPerson and position() &lt;= $toPerson]"/>
    <fo:page-sequence master-reference="A4">
      <fo:flow flow-name="xsl-region-body" font-family="Helvetica" font-size="9pt">
        <fo:block font-size="16pt" font-weight="bold" space-after="0.5cm">
          <xsl:value-of select="concat($labels[@k = 'summary']/@de, ' / ', $labels[@k = 'summary']/@fr, ' / ', $labels[@k = 'summary']/@it)"/>
        </fo:block>
        <fo:block><xsl:value-of select="$company/sd:Name/sd:HR-RC-Name"/></fo:block>
        <fo:block><xsl:value-of select="concat($company/sd:Address/sd:ZIP-Code, ' ', $company/sd:Address/sd:City)"/></fo:block>
        <fo:block space-before="0.3cm">
          <xsl:value-of select="concat($labels[@k = 'persons']/@de, ' / ', $labels[@k = 'persons']/@fr, ' / ', $labels[@k = 'persons']/@it, ': ', $fromPerson, ' - ', $toPerson)"/>
        </fo:block>
        <fo:block space-after="0.4cm">
          <xsl:value-of select="concat($labels[@k = 'statements']/@de, ' / ', $labels[@k = 'statements']/@fr, ' / ', $labels[@k = 'statements']/@it, ': ', count($persons/sd:TaxSalaries/*))"/>
        </fo:block>
        <fo:table table-layout="fixed" width="100%">
          <fo:table-column column-width="2.5cm"/>
          <fo:table-column column-width="8.5cm"/>
          <fo:table-column column-width="3.5cm"/>
          <fo:table-column column-width="3.5cm"/>
          <fo:table-body>
            <fo:table-row font-weight="bold">
              <fo:table-cell><fo:block/></fo:table-cell>
              <fo:table-cell><fo:block/></fo:table-cell>
              <fo:table-cell><fo:block text-align="right">8.</fo:block></fo:table-cell>
              <fo:table-cell><fo:block text-align="right">11.</fo:block></fo:table-cell>
            </fo:table-row>
            <xsl:for-each select="$persons/sd:TaxSalaries/*">
              <fo:table-row>
                <fo:table-cell><fo:block><xsl:value-of select="../../sd:Particulars/sd:EmployeeNumber"/></fo:block></fo:table-cell>
                <fo:table-cell><fo:block><xsl:value-of select="concat(../../sd:Particulars/sd:Lastname, ' ', ../../sd:Particulars/sd:Firstname)"/></fo:block></fo:table-cell>
                <fo:table-cell><fo:block text-align="right"><xsl:value-of select="sd:GrossIncome"/></fo:block></fo:table-cell>
                <fo:table-cell><fo:block text-align="right"><xsl:value-of select="sd:NetIncome"/></fo:block></fo:table-cell>
              </fo:table-row>
            </xsl:for-each>
            <fo:table-row font-weight="bold">
              <fo:table-cell><fo:block/></fo:table-cell>
              <fo:table-cell><fo:block>Total</fo:block></fo:table-cell>
              <fo:table-cell><fo:block text-align="right"><xsl:value-of select="format-number(sum($persons/sd:TaxSalaries/*/sd:GrossIncome), '0.00')"/></fo:block></fo:table-cell>
              <fo:table-cell><fo:block text-align="right"><xsl:value-of select="format-number(sum($persons/sd:TaxSalaries/*/sd:NetIncome), '0.00')"/></fo:block></fo:table-cell>
            </fo:table-row>
          </fo:table-body>
        </fo:table>
      </fo:flow>
    </fo:page-sequence>
  </xsl:template>
</xsl:stylesheet>
