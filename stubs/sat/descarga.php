<?php
// Stand-in for the SAT portal downloader (the tax authority's portal cannot be reached here).
// Logs in by e.firma (--fiel=FOLDER holding the .cer and .key; the RFC is read from the
// certificate) or by CIEC (--rfc, --ciec and a captcha exchanged through captcha.png and
// captcha.txt in the working folder), then serves the CFDI XML files of a data folder:
//   --modo=periodo --inicio=YYYY-MM-DD --fin=YYYY-MM-DD [--emitidas] [--recibidas] --salida=FOLDER
//   --modo=uuid --uuids=FILE (--emitidas|--recibidas) --salida=FOLDER
// and prints one result line followed by the cancelled UUIDs found; a failure prints ERROR.
// Environment: SAT_DATA (data folder, default data/ beside this file, with canceladas.txt),
// SAT_PAUSE (seconds between two files, default 0.5), SAT_CAPTCHA (fixes the captcha text).

function fail($message)
{
    echo "ERROR: $message\n";
    exit(1);
}

function drawCaptcha($text)
{
    $image = imagecreatetruecolor(160, 60);
    imagefill($image, 0, 0, imagecolorallocate($image, 255, 255, 255));
    for ($line = 0; $line < 8; $line++) {
        $gray = imagecolorallocate($image, rand(120, 200), rand(120, 200), rand(120, 200));
        imageline($image, rand(0, 160), rand(0, 60), rand(0, 160), rand(0, 60), $gray);
    }
    $ink = imagecolorallocate($image, 20, 20, 90);
    foreach (str_split($text) as $index => $char) {
        imagestring($image, 5, 20 + $index * 20, rand(15, 30), $char, $ink);
    }
    imagepng($image, 'captcha.tmp.png');
    rename('captcha.tmp.png', 'captcha.png');
}

function newCaptchaText()
{
    return getenv('SAT_CAPTCHA') ?: substr(str_shuffle('ABCDEFGHJKLMNPQRSTUVWXYZ23456789'), 0, 6);
}

// Shows a captcha and waits for the right answer; a wrong one gets a new picture.
function solveCaptcha()
{
    $text = newCaptchaText();
    drawCaptcha($text);
    for ($waited = 0; $waited < 6000; $waited++) {
        usleep(100000);
        if (!file_exists('captcha.txt')) {
            continue;
        }
        $answer = strtoupper(trim(file_get_contents('captcha.txt')));
        if ($answer === '') {
            continue; // created but not yet written
        }
        unlink('captcha.txt');
        if ($answer === $text) {
            @unlink('captcha.png');
            return;
        }
        $text = newCaptchaText();
        drawCaptcha($text);
    }
    @unlink('captcha.png');
    fail('Tiempo de espera agotado para el captcha');
}

// The attribute of the first element of that name (any prefix), in capitals.
function attribute($xml, $element, $name)
{
    return preg_match("/<(?:\\w+:)?$element\\b[^>]*\\b$name=\"([^\"]*)\"/", $xml, $match) ? strtoupper($match[1]) : '';
}

function rfcFromCertificate($folder)
{
    $cer = glob(rtrim($folder, '/') . '/*.cer');
    $key = glob(rtrim($folder, '/') . '/*.key');
    if (!$cer || !$key) {
        fail("No se encontraron los archivos .cer y .key de la FIEL en $folder");
    }
    $pem = "-----BEGIN CERTIFICATE-----\n" . chunk_split(base64_encode(file_get_contents($cer[0])), 64) . "-----END CERTIFICATE-----\n";
    $certificate = openssl_x509_parse($pem);
    if (!$certificate || empty($certificate['subject']['x500UniqueIdentifier'])) {
        fail('Certificado de FIEL no válido');
    }
    return strtoupper(trim(explode('/', $certificate['subject']['x500UniqueIdentifier'])[0]));
}

$options = getopt('', ['modo:', 'inicio:', 'fin:', 'emitidas', 'recibidas', 'salida:', 'fiel:', 'rfc:', 'ciec:', 'uuids:']);
if (empty($options['salida'])) {
    fail('Falta la carpeta de salida');
}
if (isset($options['fiel'])) {
    $rfc = rfcFromCertificate($options['fiel']);
} elseif (!empty($options['rfc']) && !empty($options['ciec'])) {
    $rfc = strtoupper(trim($options['rfc']));
    solveCaptcha();
} else {
    fail('No se proporcionaron credenciales (FIEL o RFC y CIEC)');
}

$byUuid = ($options['modo'] ?? '') === 'uuid';
$wanted = [];
if ($byUuid) {
    if (!is_file($options['uuids'] ?? '')) {
        fail('No se encontró el archivo de UUIDs');
    }
    foreach (preg_split('/[\s,]+/', strtoupper(file_get_contents($options['uuids'])), -1, PREG_SPLIT_NO_EMPTY) as $uuid) {
        $wanted[$uuid] = true;
    }
}

$data = getenv('SAT_DATA') ?: __DIR__ . '/data';
$pause = getenv('SAT_PAUSE') !== false ? (float)getenv('SAT_PAUSE') : 0.5;
$cancelled = is_file("$data/canceladas.txt")
    ? array_map('strtoupper', file("$data/canceladas.txt", FILE_IGNORE_NEW_LINES | FILE_SKIP_EMPTY_LINES))
    : [];

$found = [];
$emitted = $received = 0;
foreach (glob("$data/*.xml") as $file) {
    $xml = file_get_contents($file);
    $issuer = attribute($xml, 'Emisor', 'Rfc');
    $receiver = attribute($xml, 'Receptor', 'Rfc');
    $uuid = attribute($xml, 'TimbreFiscalDigital', 'UUID');
    $date = substr(attribute($xml, 'Comprobante', 'Fecha'), 0, 10);
    $isEmitted = isset($options['emitidas']) && $issuer === $rfc;
    $isReceived = isset($options['recibidas']) && $receiver === $rfc;
    $inScope = $byUuid ? isset($wanted[$uuid]) : ($date >= ($options['inicio'] ?? '') && $date <= ($options['fin'] ?? ''));
    if ($inScope && ($isEmitted || $isReceived)) {
        $found[$uuid] = $file;
        $isEmitted ? $emitted++ : $received++;
    }
}

if (!is_dir($options['salida']) && !mkdir($options['salida'], 0777, true)) {
    fail('No se pudo crear la carpeta de salida');
}
$downloaded = 0;
foreach ($found as $uuid => $file) {
    usleep((int)($pause * 1000000));
    copy($file, rtrim($options['salida'], '/') . "/$uuid.xml");
    $downloaded++;
}

$line = $byUuid ? '' : "EMITIDAS: $emitted RECIBIDAS: $received ";
$line .= 'ENCONTRADOS: ' . count($found) . " DOWNLOADED: $downloaded";
foreach (array_keys($found) as $uuid) {
    if (in_array($uuid, $cancelled, true)) {
        $line .= " $uuid";
    }
}
echo "$line\n";
