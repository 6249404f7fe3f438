-- The customer's database: report designs and the mail / SMS account settings.
CREATE TABLE IF NOT EXISTS yazici (
  UniqueKey INT NOT NULL AUTO_INCREMENT PRIMARY KEY,
  Modul VARCHAR(100) NOT NULL DEFAULT '',
  Kodu VARCHAR(200) NOT NULL DEFAULT '',
  Program LONGTEXT,
  Ekleyen VARCHAR(100), EklemeTarihi DATETIME,
  Duzelten VARCHAR(100), DuzeltmeTarihi DATETIME,
  Silen VARCHAR(100), SilmeTarihi DATETIME
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS epostaayar (
  KullaniciAdi VARCHAR(200) NOT NULL,
  Sifre VARCHAR(200) NOT NULL,
  SmtpSunucu VARCHAR(200) NOT NULL
) DEFAULT CHARSET=utf8mb4;

CREATE TABLE IF NOT EXISTS smsayar (
  KullaniciAdi VARCHAR(200) NOT NULL,
  Sifre VARCHAR(200) NOT NULL,
  FirmaKodu VARCHAR(200) NOT NULL,
  Baslik VARCHAR(50) NOT NULL
) DEFAULT CHARSET=utf8mb4;
