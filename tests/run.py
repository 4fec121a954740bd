# Builds the dashboard, starts it with start.sh on a free port, drives it over HTTP, stops it.
import os, re, signal, socket, sqlite3, subprocess, sys, tempfile, time, urllib.parse, urllib.request

root = os.path.dirname(os.path.dirname(os.path.abspath(__file__)))
site = os.path.join(root, "002_MediaScraperDashboard", "src")
subprocess.run(["dotnet", "build", site, "-nologo", "-v", "q"], check=True)
with socket.socket() as s:
    s.bind(("127.0.0.1", 0))
    port = str(s.getsockname()[1])


def start():
    global server, started
    started = time.strftime("%Y-%m-%d %H:%M:%S")
    server = subprocess.Popen([os.path.join(root, "start.sh"), port], start_new_session=True)
    for _ in range(120):
        try:
            return get("/")
        except OSError:
            time.sleep(1)


def stop():
    os.killpg(server.pid, signal.SIGTERM)
    server.wait()


def get(path, form=None):
    data = form and urllib.parse.urlencode(form).encode()
    return urllib.request.urlopen("http://127.0.0.1:" + port + path, data, timeout=60).read().decode()


def status(page):
    return re.search(r"Service: (\w+)", page).group(1)


def selected_adapter():
    return re.search(r'<option selected="selected" value="([^"]+)"', get("/Configuration")).group(1)


def test_layout_links():
    links = re.findall(r'<a href="([^"]+)">(Log|Configuration)</a>', get("/"))
    assert [title for link, title in links] == ["Log", "Configuration"], links
    for link, title in links:
        assert "<h1>%s</h1>" % title in get(link)


def test_service_start_and_stop():
    assert status(get("/")) == "Stopped"
    assert status(get("/Home/Start")) == "Running"
    assert status(get("/Configuration")) == "Running"
    assert status(get("/Home/Stop")) == "Stopped"


def test_agents_listed():
    assert "<li>MediaScraper.Agents.SubtitleAgent, MediaScraper.Agents</li>" in get("/Configuration/Index")


def test_log_shows_start():
    starts = re.findall(r"([-\d]+ [:\d]+),\d+ INFO Application started.", get("/Home/Log"))
    assert starts and starts[-1] >= started, starts


def test_recent_activities_ten_newest_first():
    with sqlite3.connect(os.path.join(site, "App_Data", "MediaScraper.sqlite")) as db:
        db.execute("DELETE FROM ProcessHistoryEntries WHERE Name LIKE ?", ("test entry %",))
        db.executemany("INSERT INTO ProcessHistoryEntries (ProcessDate, Name) VALUES (?, ?)",
                       [("2999-01-01 00:00:%02d" % i, "test entry %d" % i) for i in range(12)])
    listed = re.findall(r"test entry (\d+)</li>", get("/"))
    assert listed == [str(i) for i in range(11, 1, -1)], listed


def test_folder_saved_and_errors():
    folder = tempfile.mkdtemp()
    assert 'value="%s"' % folder in get("/Configuration/UpdateFolderConfig", {"DownloadFolder": folder})
    assert "Folder does not exist." in get("/Configuration/UpdateFolderConfig", {"DownloadFolder": folder + "/no"})
    assert "field-validation-error" in get("/Configuration/UpdateFolderConfig", {"DownloadFolder": ""})
    assert 'value="%s"' % folder in get("/Configuration")


def test_adapter_saved_across_restart():
    other = [a for a in re.findall(r'value="(MediaScraper[^"]+)"', get("/Configuration")) if a != selected_adapter()][0]
    get("/Configuration/UpdateAdapterConfig", {"SelectedAdapter.FullName": other})
    assert selected_adapter() == other
    stop()
    start()
    assert selected_adapter() == other


passed = failed = 0
start()
for name, test in list(globals().items()):
    if name.startswith("test_"):
        try:
            test()
            passed += 1
        except Exception as e:
            failed += 1
            print("FAIL", name, repr(e))
stop()
print("%d passed, %d failed" % (passed, failed))
sys.exit(1 if failed else 0)
