-- 本地数据库结构与默认配置：数据库文件 SyriLio.db 不存在时执行
CREATE TABLE SystemInfo (name TEXT PRIMARY KEY, value TEXT);
CREATE TABLE Server (id TEXT PRIMARY KEY, serverName TEXT, pdaUrl TEXT, sapUrl TEXT, sapUser TEXT, sapPassword TEXT, emcUrl TEXT, emcUser TEXT, emcPassword TEXT);
CREATE TABLE Tenant (id TEXT PRIMARY KEY, tenantId TEXT, tenantName TEXT, linkman TEXT, contactNumber TEXT, address TEXT,
  createUser TEXT, createTime TEXT, updateUser TEXT, updateTime TEXT, status TEXT, isDeleted TEXT);
CREATE TABLE StockLocation (tenantId TEXT, id TEXT PRIMARY KEY, companyCode TEXT, companyName TEXT, factoryCode TEXT, factoryName TEXT,
  stockLocationCode TEXT, stockLocationName TEXT, storeCode TEXT, storeName TEXT, storageType TEXT,
  createUser TEXT, createTime TEXT, updateUser TEXT, updateTime TEXT, status TEXT, isDeleted TEXT);
CREATE TABLE DeviceMenu (tenantId TEXT, id TEXT PRIMARY KEY, parentId TEXT, code TEXT, name TEXT, source TEXT, category TEXT, sort TEXT,
  createUser TEXT, createTime TEXT, updateUser TEXT, updateTime TEXT, status TEXT, isDeleted TEXT);
INSERT INTO SystemInfo (name, value) VALUES
  ('ipPda', '127.0.0.1:8080'),
  ('ipSap', '127.0.0.1:8080'),
  ('sapUser', ''),
  ('sapPassword', ''),
  ('printer', ''),
  ('loginName', ''),
  ('loginPassword', ''),
  ('loginRemember', 'True'),
  ('loginFactoryCode', ''),
  ('loginStoreCode', ''),
  ('loginServer', ''),
  ('mouldAssembling', 'False'),
  ('safetyInventory', 'False'),
  ('businessType', '2'),
  ('InventoryMethod', '0'),
  ('HybridStorage', 'False'),
  ('HybridStorageStrategy', '2'),
  ('exceedStorage', 'False'),
  ('exceedStoragey', '2');
