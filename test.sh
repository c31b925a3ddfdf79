# Starts the service on a loopback port, asks it for album 7 over SOAP and checks the album it returns.
rm -f reply.xml
u=http://127.0.0.1:8731/AlbumProducer.svc
{ curl -s --retry 30 --retry-connrefused --retry-delay 1 -o reply.xml -H 'Content-Type: text/xml' \
  -H 'SOAPAction: "http://tempuri.org/IAlbumProducer/GetAlbum"' -d '<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body><GetAlbum xmlns="http://tempuri.org/"><albumId>7</albumId></GetAlbum></s:Body></s:Envelope>' $u; echo; } |
  mono src/bin/Debug/net48/WithChannelBased.Web.exe $u
if grep -q ':Id>7<' reply.xml && grep -q 'Benim Şarkılarım' reply.xml && grep -q 'Türkçe Pop' reply.xml
then echo '1 passed, 0 failed'; else echo '0 passed, 1 failed'; exit 1; fi
