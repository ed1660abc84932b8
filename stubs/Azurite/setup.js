// Stand-in for the programs' Azure blob storage (stubs/Azurite, the npm package azurite): readies the account that
// stubs/SignIn/signin.json hands out on the local blob server (stubs/start-services.sh runs it after starting that
// server). It makes the account's container and puts a blank placeholder office logo where the letter merge reads it
// (ProcessorHelper.LoadOfficeLogo: the blobs under "images/practicelogo";
// LogoService.Logo_Practice reads the same blob); an existing container or logo is kept.
// Arguments: blob server URL (http://127.0.0.1:10000/), account name, account key (base64), container name.
'use strict';
const http = require('http');
const crypto = require('crypto');

const [host, account, key, container] = process.argv.slice(2);
const logoName = 'images/practicelogo/logo.png';
// A 1x1 white PNG.
const blankLogo = Buffer.from('iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAIAAACQd1PeAAAADElEQVR42mP4//8/AAX+Av4zEpUUAAAAAElFTkSuQmCC', 'base64');

// One request signed with the account's shared key (the Blob service's SharedKey scheme); resolves to the status.
function send(method, path, query, headers, body) {
  const url = new URL(host + account + '/' + path + (query ? '?' + query : ''));
  headers = Object.assign({ 'x-ms-date': new Date().toUTCString(), 'x-ms-version': '2019-07-07' }, headers);
  const length = body ? String(body.length) : '';
  const canonicalHeaders = Object.keys(headers).filter(h => h.startsWith('x-ms-')).sort()
    .map(h => h + ':' + headers[h] + '\n').join('');
  const canonicalQuery = [...url.searchParams.keys()].sort().map(k => '\n' + k + ':' + url.searchParams.get(k)).join('');
  const toSign = [method, '', '', length, '', headers['Content-Type'] || '', '', '', '', headers['If-None-Match'] || '', '', '']
    .join('\n') + '\n' + canonicalHeaders + '/' + account + url.pathname + canonicalQuery;
  headers.Authorization = 'SharedKey ' + account + ':' +
    crypto.createHmac('sha256', Buffer.from(key, 'base64')).update(toSign, 'utf8').digest('base64');
  if (body) headers['Content-Length'] = length;
  return new Promise((resolve, reject) => {
    const req = http.request(url, { method, headers }, res => { res.resume(); res.on('end', () => resolve(res.statusCode)); });
    req.on('error', reject);
    req.end(body);
  });
}

(async () => {
  const made = await send('PUT', container, 'restype=container', {});
  if (made !== 201 && made !== 409) throw new Error('creating container ' + container + ' answered ' + made);
  const logo = await send('PUT', container + '/' + logoName, '',
    { 'x-ms-blob-type': 'BlockBlob', 'Content-Type': 'image/png', 'If-None-Match': '*' }, blankLogo);
  if (logo !== 201 && logo !== 409) throw new Error('putting the office logo answered ' + logo);
})().catch(e => { console.error(e.message); process.exit(1); });
